/*
 * Colours one makeup slot while a tool rests on it. Each instance finds its slot by matching its
 * position with the image positions cached in Start. On every physics step that a collider with
 * one of the listed tags stays in contact, the handler adds 0.05 to a shared static alpha counter,
 * writes it to that slot's image, and sets a static flag marking the slot as painted. Because the
 * counters are static, the count built up on one slot carries over to the next slot on the same
 * side.
 */
using UnityEngine;
using UnityEngine.UI;

public class FaceMakeUpController : MonoBehaviour
{
    /// <summary>
    /// Shared by all instances. The right-side lash, shade, blush and brow all raise alphavalueMin.
    /// The left side and lips raise alphavalueMin1. Each drag starts both at 0, so the two slots
    /// that one tool colours fade in apart.
    /// </summary>
    public static float alphavalueMax = 1;
    public static float alphavalueMin = 0;
    public static float alphavalueMin1 = 0;
    public Image eyelashR;
    public Image eyelashL;
    public Image eyeshadeR;
    public Image eyeshadeL;
    public Image faceblushR;
    public Image faceblushL;
    public Image lipsfront;
    public Image eyebrowR;
    public Image eyebrowL;

    /// <summary>
    /// These are read once in Start, so slot matching holds only while the images stay where they
    /// were at start-up.
    /// </summary>
    Vector2 eyelashRight, eyelashLeft, eyeshadeRight, eyeshadeLeft, faceblushRight, faceblushLeft, lipF, eybrowR, eybrowL;
    public static bool lashR,lashL,shadeR,shadeL,blushR,blushL,lip,ebrowR,ebrowL;

    private void Start()
    {
        eyelashRight = eyelashR.transform.position;
        eyelashLeft = eyelashL.transform.position;
        eyeshadeRight = eyeshadeR.transform.position;
        eyeshadeLeft = eyeshadeL.transform.position;
        faceblushRight = faceblushR.transform.position;
        faceblushLeft = faceblushL.transform.position;
        lipF = lipsfront.transform.position;
        eybrowR = eyebrowR.transform.position;
        eybrowL = eyebrowL.transform.position;
    }
    /// <summary>
    /// Colour builds up with how long the tool is held, because this fires on every physics step of
    /// contact: from 0, twenty steps reach an alpha of 1.
    /// </summary>
    private void OnCollisionStay2D(Collision2D col2d)
    {
        string tagname = col2d.gameObject.tag;
        Vector2 position = transform.position;

        // Tags are compared as exact strings, so a tool's tag must match one of these spellings
        // exactly, case included.
        if (tagname == "bluelash" || tagname == "brownlash" || tagname == "greenlash" || tagname == "magntalash" || tagname == "redlash")
        {
            if (position == eyelashRight)
            {
                Debug.Log("Collision Detect");

                alphavalueMin += 0.05f;

                Color color = eyelashR.color;
                color.a = alphavalueMin;
                // Color is a struct, so changing color.a alone would not touch the image. The
                // whole value has to be written back to eyelashR.color.
                eyelashR.color = color;
                lashR = true;
            }


        }
        // The left lash is tested in its own block with the same tag list, so the side painted
        // depends only on which cached position this instance sits on.
        if (tagname == "bluelash" || tagname == "brownlash" || tagname == "greenlash" || tagname == "magntalash" || tagname == "redlash")
        {
            if (position == eyelashLeft)
            {
                Debug.Log("Collision Detect");

                alphavalueMin1 += 0.05f;

                Color color = eyelashL.color;
                color.a = alphavalueMin1;
                eyelashL.color = color;
                lashL = true;
            }
        }
        if (tagname == "goldenshade" || tagname == "greenshade" || tagname == "magnetshade" || tagname == "redshade")
        {
            if (position == eyeshadeRight)
            {
                Debug.Log("Collision Detect");

                // This shares alphavalueMin with the right lash. If the right lash reached 0.6 and
                // the counter was not reset in between, the first step here sets the shade
                // straight to 0.65.
                alphavalueMin += 0.05f;

                Color color = eyeshadeR.color;
                color.a = alphavalueMin;
                eyeshadeR.color = color;
                shadeR = true;
            }


        }
        if (tagname == "goldenshade" || tagname == "greenshade" || tagname == "magnetshade" || tagname == "redshade")
        {
            if (position == eyeshadeLeft)
            {
                Debug.Log("Collision Detect");

                alphavalueMin1 += 0.05f;

                Color color = eyeshadeL.color;
                color.a = alphavalueMin1;
                eyeshadeL.color = color;
                shadeL = true;
            }
        }
        if (tagname == "goldenblush" || tagname == "greenblush" || tagname == "pinkblush" || tagname == "redblush")
        {
            if (position == faceblushRight)
            {
                Debug.Log("Collision Detect");

                alphavalueMin += 0.05f;

                Color color = faceblushR.color;
                color.a = alphavalueMin;
                faceblushR.color = color;
                blushR = true;
            }


        }
        if (tagname == "goldenblush" || tagname == "greenblush" || tagname == "pinkblush" || tagname == "redblush")
        {
            if (position == faceblushLeft)
            {
                Debug.Log("Collision Detect");

                alphavalueMin1 += 0.05f;

                Color color = faceblushL.color;
                color.a = alphavalueMin1;
                faceblushL.color = color;
                blushL = true;
            }
        }
        // The lips use the left-side counter, which the lip drag starts at 0 like every other.
        if (tagname=="goldlip"|| tagname=="orangelip" || tagname=="redlip"|| tagname=="bluelip" || tagname=="magentlip" || tagname=="pinklip" || tagname=="purplelip")
        {
            if (position == lipF)
            {
                Debug.Log("Collision Detect");

                alphavalueMin1 += 0.05f;

                Color color = lipsfront.color;
                color.a = alphavalueMin1;
                lipsfront.color = color;
                // The flags only record that a slot was painted; nothing in this class reads or
                // clears them.
                lip = true;
            }


        }
        if (tagname == "brownbrow" || tagname == "purplebrow" || tagname == "redbrow" || tagname == "bluebrow" || tagname == "yellowbrow" || tagname == "greenbrow")
        {
            if (position == eybrowR)
            {
                Debug.Log("Collision Detect");

                alphavalueMin += 0.05f;

                Color color = eyebrowR.color;
                color.a = alphavalueMin;
                eyebrowR.color = color;
                ebrowR = true;
            }
        }
        if (tagname == "brownbrow" || tagname == "purplebrow" || tagname == "redbrow" || tagname == "bluebrow" || tagname == "yellowbrow" || tagname == "greenbrow")
        {
            if (position == eybrowL)
            {
                Debug.Log("Collision Detect");

                alphavalueMin1 += 0.05f;

                Color color = eyebrowL.color;
                color.a = alphavalueMin1;
                eyebrowL.color = color;
                ebrowL = true;
            }


        }
    }
}
