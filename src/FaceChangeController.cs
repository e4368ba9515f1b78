/*
 * Runs the face-cleaning stage. The script sits on several face slots, and each instance finds its
 * slot by comparing its own position with positions cached in Start. Collisions with tagged tools
 * fade images through shared static alpha counters, advance one shared progress slider and set
 * static flags that unlock later tools: soap or either brush enables the showers, and cutting a
 * pimple enables cotton on it. Because the counters, flags and progress are static, every instance
 * shares them, and they keep their values across scene loads until resetValues or a direct write
 * changes them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FaceChangeController : MonoBehaviour
{
    /// <summary>
    /// Soap, both brushes and cotton on the first pimple each take 0.05 off MaxalphaLevel, so those
    /// fades share one budget: starting from 1, twenty hits in any mix bring it to 0.
    /// </summary>
    public static float MaxalphaLevel = 1;
    public static float MinalphaLevel = 0f;
    /// <summary>
    /// MaxalphaLevel1 is lowered 0.05 per hit by the shower's dust fade, the second pimple and the
    /// blackhead makeup. MinalphaLevel1 rises 0.05 per shower hit as the clean face fades in.
    /// </summary>
    public static float MaxalphaLevel1 = 1f;
    public static float MinalphaLevel1 = 0f;
    public static float MaxalphaLevel2 = 1;

    public Image girlface;
    public Image girldust;
    public Image pimplefirst;
    public Image pimplesecond;
    public Image pimplethird;
    public Image righteye;
    public Image lefteye;
    public Image eyebrowR;
    public Image eyebrowL;
    public Image eyelashhR;
    public Image eyelashhL;
    public Image faceblackHead;
    public Sprite pimpler;

    /// <summary>
    /// Comparing transform.position with these cached world positions is how an instance tells
    /// which slot it is attached to. They are read once, so a slot that moves after Start no longer
    /// matches.
    /// </summary>
    Vector2 giface, pimple1, pimple2, pimple3, rightey, leftey, eybrowR, eybrowL, eylashR, eylashL,nosestr;
    public Slider slidmake;
    public static float progress;
    public GameObject cucR,cucL,eyeLshL,eyeLshR,nosstrip;
    public static bool girlsoap,girlpink,girlgreen,soapy,pim1,pim2,pim3,pnkbrush,grnbrush;
    public bool eyelashecutR, eyelashecutL;
    public Animator anim;
    public Image ImageR;
    public GameObject imgcurler, imgcurlerL, particl;
    int girlsno;

    private void Start()
    {
        giface = girlface.transform.position;
        pimple1 = pimplefirst.transform.position;
        pimple2 = pimplesecond.transform.position;
        pimple3 = pimplethird.transform.position;
        rightey = righteye.transform.position;
        leftey = lefteye.transform.position;
        eybrowR = eyebrowR.transform.position;
        eybrowL = eyebrowL.transform.position;
        eylashR = eyelashhR.transform.position;
        eylashL = eyelashhL.transform.position;
        nosestr = nosstrip.transform.position;
        soapy = false;
    }
    private void Update()
    {

    }

    /// <summary>
    /// Runs on every physics step while contact lasts. A cotton held on an armed pimple keeps
    /// taking 0.05 off that pimple's alpha each step, so from 1 it is fully transparent after
    /// twenty steps.
    /// </summary>
    private void OnCollisionStay2D(Collision2D col2d)
    {
        string tagname = col2d.gameObject.tag;
        // Unity's Vector2 == allows only a tiny float tolerance, so the instance must sit on a
        // cached spot for any branch to run.
        Vector2 position=transform.position;
        if (tagname == "cotton")
        {
           
                // pim1 to pim3 are set only by the pimplecut branch, so cotton does nothing to a
                // pimple until that pimple has been cut.
                if (position == pimple1 && pim1==true)
                {
                    MaxalphaLevel -= 0.05f;
                    Color color = pimplefirst.color;
                    color.a = MaxalphaLevel;
                    pimplefirst.color = color;
                }
                if (position == pimple2 && pim2==true)
                {
                    MaxalphaLevel1 -= 0.05f;
                    Color color = pimplesecond.color;
                    color.a = MaxalphaLevel1;
                    pimplesecond.color = color;
                }
                if (position == pimple3 && pim3 == true)
                {
                    MaxalphaLevel2 -= 0.05f;
                    Color color = pimplethird.color;
                    color.a = MaxalphaLevel2;
                    pimplethird.color = color;
                }
            

        }
    }
    private void OnCollisionEnter2D(Collision2D col2d)
    {
        string tagname = col2d.gameObject.tag;
        Vector2 position = transform.position;

        if (tagname == "soap" && position == giface && soapy == false)
        {
            Debug.Log("Collision Detect");

            MaxalphaLevel -= 0.05f;

            Color color = girlface.color;
            color.a = MaxalphaLevel;
            girlface.color = color;
            girlsoap = true;
            // Adding 0.5 keeps progress on exact binary fractions, so the float equality with 15
            // below holds. Slider.value is clamped to the slider's range, so the check also needs
            // a maxValue of at least 15.
            progress=progress+0.5f;
            slidmake.value = progress;
            // Reached after thirty soap hits from zero (30 × 0.5). progress and the slider display
            // are set back to 0, so the next step counts from zero.
            if (slidmake.value == 15)
            {
                GameObject par=Instantiate(particl, girlface.transform.position, Quaternion.identity);
                Destroy(par, 1f);
                soapy = true;
                progress = 0;
                slidmake.value = 0;
            }

        }
        // This needs girlsoap, which soap and both brushes set and nothing here clears. Each hit
        // fades the face in and the dust out by 0.05 at the same time.
        if (tagname == "shower" && position == giface && girlsoap==true)
        {
           
                Debug.Log("Collision Detect");
                MinalphaLevel1 += 0.05f;
                MaxalphaLevel1 -= 0.05f;
                Color color = girlface.color;
                color.a = MinalphaLevel1;
                girlface.color = color;
                Color dustColor = girldust.color;
                dustColor.a = MaxalphaLevel1;
                girldust.color = dustColor;
                // progress is the same static count that every tool advances. Shower hits continue
                // from whatever value it holds, and after a reset at 15 they need 30 hits to fill
                // it again.
                progress = progress + 0.5f;
                slidmake.value = progress;
                if (slidmake.value == 15)
                {
                    progress = 0;
                    slidmake.value = 0;
                }
            

        }

        if (tagname == "pimplecut")
        {

            if (position == pimple1)
            {
                // Swapping in the pimpler sprite and arming the matching pim flag is what lets the
                // cotton branch in the stay handler fade this pimple.
                pimplefirst.overrideSprite = pimpler;
                pim1 = true;
            }
            if (position == pimple2)
            {
                pimplesecond.overrideSprite = pimpler;
                pim2 = true;
            }
            if (position == pimple3)
            {
                pimplethird.overrideSprite = pimpler;
                pim3 = true;
            }



        }
        // Once the slider fills, pnkbrush blocks further pink brush hits. Every hit also sets
        // girlpink, which enables shower1.
        if (tagname == "pinkbrush" && position == giface && pnkbrush==false)
        {
            MaxalphaLevel -= 0.05f;

            Color color = girlface.color;
            color.a = MaxalphaLevel;
            girlface.color = color;
            girlsoap = true;
            progress = progress + 0.5f;
            slidmake.value = progress;
            girlpink = true;
            if (slidmake.value==15)
            {
                pnkbrush = true;
                progress = 0;
                slidmake.value = 0;
            }

        }
        if (tagname == "shower1" && position == giface && girlpink==true)
        {
            Debug.Log("Collision Detect");
            MinalphaLevel1 += 0.05f;

            Color color = girlface.color;
            color.a = MinalphaLevel1;
            girlface.color = color;
            progress = progress + 0.5f;
            slidmake.value = progress;
            if (slidmake.value == 15)
            {
                progress = 0;
                slidmake.value = 0;
            }

        }
        if(tagname=="cucumber")
        {
            if (position == leftey)
            {
                cucL.SetActive(true);
            }
        }
        if (tagname == "cucumber")
        {
            if (position == rightey)
            {
                cucR.SetActive(true);
            }
        }
        if (tagname == "greenbrush" && position == giface && grnbrush == false)
        {
            MaxalphaLevel -= 0.05f;

            Color color = girlface.color;
            color.a = MaxalphaLevel;
            girlface.color = color;
            girlsoap = true;
            girlpink = true;
            progress = progress + 0.5f;
            slidmake.value = progress;
            if (slidmake.value == 15)
            {
                grnbrush = true;
                soapy = true;
                progress = 0;
                slidmake.value = 0;
            }

        }
        if (tagname == "eyebrow")
            {
            if (position == eybrowR)
            {
                // The animator runs for 0.5 seconds before animDisable turns it off. Invoke finds
                // that method by its name string, so renaming the method silently stops the call.
                anim.enabled = true;
                Invoke("animDisable", 0.5f);
                eyebrowR.enabled = false;
            }
            if (position == eybrowL)
            {
                anim.enabled = true;
                Invoke("animDisable", 0.5f);
                eyebrowL.enabled = false;
            }

        }
        if (tagname == "eyelash")
        {
            // eyelashecutR and eyelashecutL are per-instance, so each side's curler step runs only
            // once per instance. Both sides hide the same ImageR.
            if (position == rightey && eyelashecutR==false)
            {
                
                imgcurler.SetActive(true);
                ImageR.enabled = false;
                eyeLshR.SetActive(true);
                Invoke("curlershow", 1.7f);
                eyelashecutR = true;

            }
            if (position == leftey && eyelashecutL==false)
            {
                imgcurlerL.SetActive(true);
                ImageR.enabled = false;
                eyeLshL.SetActive(true);
                Invoke("curlershow", 1.7f);
                eyelashecutL = true;
            }
        }
        if (tagname == "makeup" )
        {
            if (position == giface)
            {
                // The blackhead fade draws on MaxalphaLevel1, so earlier shower hits and
                // second-pimple cotton lower its starting alpha too.
                MaxalphaLevel1 -= 0.05f;

                Color color = faceblackHead.color;
                color.a = MaxalphaLevel1;
                faceblackHead.color = color;
            }
            
        }
        if (tagname == "nosestrip" )
        {
            if (position == giface)
            {
                nosstrip.SetActive(true);
            }
           

        }


    }

    /// <summary>
    /// Restores the face and dust levels only. MaxalphaLevel2, progress and the static flags keep
    /// their values.
    /// </summary>
    public void resetValues()
    {
        MaxalphaLevel = 1;
        MinalphaLevel = 0;
        MaxalphaLevel1 = 1f;
        MinalphaLevel1 = 0f;

    }
    /// <summary>
    /// Invoked 1.7 seconds after an eyelash touch. It hides both curlers, so if the second side
    /// starts within that time, its curler is hidden early.
    /// </summary>
    public void curlershow()
    {
        ImageR.enabled = true;
        imgcurler.SetActive(false);
        imgcurlerL.SetActive(false);
    }
    public void animDisable()
    {
        anim.enabled = false;
    }
}
