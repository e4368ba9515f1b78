/*
 * Steps a face-care level through six panels using panelCounter, from 0 to 6. Nextbtn and Backbtn
 * reset FaceChangeController's static brush, soap, alpha and progress state, move the counter by
 * one, then show the panel and props for the new value. Update reads the counter every frame to
 * toggle the back, next, final and done buttons, and fnlPanelActive jumps straight to 6 to hide
 * the last panel. The cucumber and nose-strip methods only hide their props, and level1end returns
 * to level selection.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class level1Controller : MonoBehaviour
{
    /// <summary>
    /// 0 shows panel1 and 5 shows panel6; 6 is the done state set by fnlPanelActive.
    /// </summary>
    public int panelCounter = 0;
    public GameObject backbtn, nxtbtn, panel1, panel2, panel3, panel4, panel5, panel6;
    public Sprite redmaskk;
    public Sprite greenmask;
    public Image soap;
    public GameObject redmask;
    public GameObject soapface;
    public Image girlfc;
    public GameObject cucr, cucl;
    public GameObject nosestr;
    public GameObject finlbtn, fnlPanel, dnebtn;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Back is hidden only on the first panel; at 5 the next button gives way to finlbtn.
        if(panelCounter == 0)
            backbtn.SetActive(false);     
        else
            backbtn.SetActive(true);
        if(panelCounter == 5)
        {
            nxtbtn.SetActive(false);
            finlbtn.SetActive(true);
        }            
        else
        {
            nxtbtn.SetActive(true);
            finlbtn.SetActive(false);
        }
        // Runs after the checks above in the same frame, so at 6 it overrides the back and next
        // buttons they just enabled.
        if(panelCounter == 6)
        {
            backbtn.SetActive(false);
            nxtbtn.SetActive(false);
            panel6.SetActive(false);
            dnebtn.SetActive(true);
        }        
    }
    public void fnlPanelActive()
    {
        panelCounter = 6;
    }
    public void Nextbtn()
    {
        // Backbtn resets the same shared fields except girlsoap and girlpink.
        FaceChangeController.girlsoap = false;
        FaceChangeController.girlpink = false;
        FaceChangeController.MaxalphaLevel = 1.0f;
        FaceChangeController.MinalphaLevel = 0.0f;
        FaceChangeController.MaxalphaLevel1 = 1.0f;
        FaceChangeController.MinalphaLevel1 = 0.0f;
        FaceChangeController.pnkbrush = false;
        FaceChangeController.grnbrush = false;
        FaceChangeController.soapy = false;
        FaceChangeController.progress = 0.0f;
        // Increments before the checks, so each branch handles arriving at that value; e.g. from 1
        // a press gives 2, which hides soapface and panel2 and shows redmask and panel3.
        panelCounter = panelCounter + 1;
        if (panelCounter == 1)
        {
            // Color is a struct, so it is copied, given full alpha, and assigned back; setting
            // girlfc.color.a directly would not compile.
            Color color = girlfc.color;
            color.a = 1.0f;
            girlfc.color = color;
            soapface.SetActive(true);
            redmask.SetActive(false);
            panel1.SetActive(false);
            panel2.SetActive(true); 
        }
        if (panelCounter == 2)
        {
            soapface.SetActive(false);
            redmask.SetActive(true);
            cucr.SetActive(false);
            cucl.SetActive(false);
            panel2.SetActive(false);
            panel3.SetActive(true);
        }
        if (panelCounter == 3)
        {
            soap.overrideSprite = greenmask;
            Color color = girlfc.color;
            color.a = 1.0f;
            girlfc.color = color;
            panel3.SetActive(false);
            panel4.SetActive(true);
        }
        if (panelCounter == 4)
        {
            Color color = girlfc.color;
            color.a = 1.0f;
            girlfc.color = color;
            cucr.SetActive(false);
            cucl.SetActive(false);
            panel4.SetActive(false);
            panel5.SetActive(true);
        }
        if (panelCounter == 5)
        {
            panel5.SetActive(false);
            panel6.SetActive(true);
        }            
    }
    public void Backbtn()
    {
        FaceChangeController.MaxalphaLevel = 1.0f;
        FaceChangeController.MinalphaLevel = 0.0f;
        FaceChangeController.MaxalphaLevel1 = 1.0f;
        FaceChangeController.MinalphaLevel1 = 0.0f;
        FaceChangeController.pnkbrush = false;
        FaceChangeController.grnbrush = false;
        FaceChangeController.soapy = false;
        FaceChangeController.progress = 0.0f;
        // Decrements first, and each branch restores the panel being returned to and hides the one
        // after it; e.g. from 3 a press gives 2, puts redmaskk back on soap and swaps panel4 for
        // panel3.
        panelCounter = panelCounter - 1;
        if (panelCounter == 0) {
            soapface.SetActive(true);
            redmask.SetActive(false);
            panel2.SetActive(false);
            panel1.SetActive(true);
        }
        if (panelCounter == 1)
        {
            Color color = girlfc.color;
            color.a = 1;
            girlfc.color = color;
            soapface.SetActive(true);
            redmask.SetActive(false);
            panel3.SetActive(false);
            panel2.SetActive(true);
        }
        if (panelCounter == 2)
        {
            Color color = girlfc.color;
            color.a = 1;
            girlfc.color = color;
            soap.overrideSprite = redmaskk;
            soapface.SetActive(false);
            redmask.SetActive(true);
            cucr.SetActive(false);
            cucl.SetActive(false);
            panel4.SetActive(false);
            panel3.SetActive(true); 
        }
        // Going back to 3 puts greenmask on soap, matching what Nextbtn applies on reaching 3.
        if (panelCounter == 3)
        {
            soap.overrideSprite = greenmask;
            panel5.SetActive(false);
            panel4.SetActive(true);
        }
        // Returning to 4 also hides nosestr.
        if (panelCounter == 4)
        {
            panel6.SetActive(false);
            panel5.SetActive(true);
            nosestr.SetActive(false);
        }
            
    }
    /// <summary>
    /// cucr and cucl are also hidden by Nextbtn on reaching 2 or 4 and by Backbtn on reaching 2.
    /// </summary>
    public void cucumberright()
    {
        cucr.SetActive(false);
    }
    public void cucumberleft()
    {
        cucl.SetActive(false);
    }
    public void NoseStripHide()
    {
        nosestr.SetActive(false);
    }
    /// <summary>
    /// Loads the scene by name, so LevelSelection must be in the build's scene list.
    /// </summary>
    public void level1end()
    {
        SceneManager.LoadScene("LevelSelection");
    }
}
