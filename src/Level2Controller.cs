/*
 * Steps through a six-panel makeup menu driven by panelCounter. Nextbtn and Backbtn change the
 * counter and swap the neighbouring panels, and Update works out from the counter every frame
 * which navigation buttons are visible. Nextbtnn jumps to the finished state, and UndoButton
 * restores the default sprites for the features on the current panel. Playbtn hides the start
 * panel, and Backbtn1 and finishbtn load the LevelSelection scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Level2Controller : MonoBehaviour
{
    /// <summary>
    /// Values 0 to 5 stand for panel1 to panel6, and 6 is the finished state that only Nextbtnn
    /// sets.
    /// </summary>
    public int panelCounter;
    public GameObject backbtn, nxtbtn;
    public GameObject panel1, panel2,panel3,panel4,panel5,panel6;
    public GameObject finlbtn;
    public GameObject panelstart,donebtn;
    public Image eyelashR;
    public Image eyelashL;
    public Image eyeshadeR;
    public Image eyeshadeL;
    public Image faceblushR;
    public Image faceblushL;
    public Image eyeR;
    public Image eyeL;
    public Image lips;
    public Image eyebrowR;
    public Image eyebrowL;
    public Sprite[] defaultsprite;
    public GameObject undobtn;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (panelCounter == 0)
        {
            backbtn.SetActive(false);
        }
        else
        {
            backbtn.SetActive(true);
        }
        if (panelCounter == 5)
        {
            nxtbtn.SetActive(false);
            finlbtn.SetActive(true);
        }
        else
        {
            nxtbtn.SetActive(true);
            finlbtn.SetActive(false);
        }
        // This block must come after the two above. At 6 they switch the back and next buttons on,
        // and these writes override them within the same frame.
        if (panelCounter==6)
        {
            backbtn.SetActive(false);
            nxtbtn.SetActive(false);
            panel6.SetActive(false);
            donebtn.SetActive(true);
            finlbtn.SetActive(false);
            undobtn.SetActive(false);
        }
    }
    public void Nextbtn()
    {
        // Increments first, then swaps panels by the new value: from 2 the counter becomes 3, so
        // panel3 hides and panel4 shows. Update hides the next button at 5, so the counter leaves
        // 5 only through Nextbtnn.
        panelCounter = panelCounter + 1;
        if (panelCounter == 1)
        {
            panel1.SetActive(false);
            panel2.SetActive(true);
        }
        if (panelCounter == 2)
        {
            panel2.SetActive(false);
            panel3.SetActive(true);
        }
        if (panelCounter == 3)
        {
            panel3.SetActive(false);
            panel4.SetActive(true);
        }
        if (panelCounter == 4)
        {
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
        panelCounter = panelCounter - 1;
        if (panelCounter == 0)
        {
            panel2.SetActive(false);
            panel1.SetActive(true);
        }
        if (panelCounter == 1)
        {
            panel3.SetActive(false);
            panel2.SetActive(true);
        }
        if (panelCounter == 2)
        {
            panel4.SetActive(false);
            panel3.SetActive(true);
        }
        if (panelCounter == 3)
        {
            panel5.SetActive(false);
            panel4.SetActive(true);
        }
        if (panelCounter == 4)
        {
            panel6.SetActive(false);
            panel5.SetActive(true);
        }

    }
    public void Playbtn()
    {
        panelstart.SetActive(false);
    }

    public void Backbtn1()
    {
        // LoadScene by name works only if LevelSelection is in the build's scene list.
        SceneManager.LoadScene("LevelSelection");
    }
    public void Nextbtnn()
    {
        panelCounter = 6;
    }
    public void finishbtn()
    {
        SceneManager.LoadScene("LevelSelection");
    }
    public void UndoButton()
    {
        // Indices 0 to 10 are read, so defaultsprite needs at least 11 entries. The indices do not
        // follow panel order: at counter 2 the eyes come back from entries 7 and 8, and at counter
        // 6 nothing is restored.
        if (panelCounter == 0)
        {
            eyelashR.overrideSprite = defaultsprite[0];
            eyelashL.overrideSprite = defaultsprite[1];
        }
        if (panelCounter == 1)
        {
            eyeshadeR.overrideSprite = defaultsprite[2];
            eyeshadeL.overrideSprite = defaultsprite[3];
        }
        if (panelCounter == 2)
        {
            eyeR.overrideSprite = defaultsprite[7];
            eyeL.overrideSprite = defaultsprite[8];
        }
        if (panelCounter == 3)
        {
            faceblushR.overrideSprite = defaultsprite[4];
            faceblushL.overrideSprite = defaultsprite[5];
        }
        if (panelCounter == 5)
        {
            lips.overrideSprite = defaultsprite[6];
        }
        if (panelCounter == 4)
        {
            eyebrowR.overrideSprite = defaultsprite[9];
            eyebrowL.overrideSprite = defaultsprite[10];
        }
    }
}
