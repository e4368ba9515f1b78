/*
 * Drives a dress-up screen where the player picks a dress, hair and four makeup items (eye shadow,
 * blush, lips, lenses) from sub-panels. Each picker method swaps the matching Image sprite, plays
 * a random voice clip, spawns a short-lived particle effect, sets its finished flag and bumps the
 * add counter. FixedUpdate watches the six flags to reveal the Done button and calls ADDFuntion,
 * which shows an interstitial when add reaches 5 and resets it. The panel buttons switch which
 * GameObjects are active, and btn_done moves to a final screen with screenshot and home buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class dressup : MonoBehaviour
{
    /// <summary>
    /// Sprite sets indexed by the int each picker button passes in; an index outside its array
    /// throws.
    /// </summary>
    public Sprite[] Dress, hairs, eyesshadow, blushes, lips, lens;
    public Image dress, hairgirl, eyesShadow, lipschange, lensImage, blush;

    public GameObject Mainpenel, dresspenel, hairpenel, okbtn, particals, particals1, Makeuppenel, eyesshodowpenel, blushespenel, lenspenel, lipspenel, btn_ok;
    /// <summary>
    /// Each is set true by its picker, and all six must be true for FixedUpdate to show the Done
    /// button; only dressupfinal is ever set back to false, in btn_done.
    /// </summary>
    public bool dressupfinal, hairfinal, lipsfinal, blushesfinal, eyesfinal, lensfinal;

    public GameObject DoneButton, btn_back, ScreenShot, Homebtn, Final, Backtomain;

    public AudioSource source;
    public AudioClip[] voiceover;

    /// <summary>
    /// Counts picks since the last interstitial; ADDFuntion resets it to 0 when it reaches 5.
    /// </summary>
    public int add;

    // Start is called before the first frame update
    void Start()
    {
        // Hides every sub-panel and end-screen control so the scene opens on the main panel;
        // Mainpenel keeps whatever state the scene gives it.
        dresspenel.SetActive(false);
        hairpenel.SetActive(false);
        Makeuppenel.SetActive(false);
        okbtn.SetActive(false);
        eyesshodowpenel.SetActive(false);
        blushespenel.SetActive(false);
        lenspenel.SetActive(false);
        lipspenel.SetActive(false);
        btn_ok.SetActive(false);
        DoneButton.SetActive(false);
        ScreenShot.SetActive(false);
        Homebtn.SetActive(false);
        Backtomain.SetActive(false);
        add = 0;
    }

    void FixedUpdate()
    {
        // Checked every physics step, so while all six flags hold, both OK buttons are hidden
        // again even if Btn_Ok1 re-enables okbtn.
        if (dressupfinal && hairfinal && lipsfinal && eyesfinal && blushesfinal && lensfinal)
        {
            DoneButton.SetActive(true);
            btn_ok.SetActive(false);
            okbtn.SetActive(false);
        }

        // Called every step, so the ad check runs on the step right after the fifth pick.
        ADDFuntion();
    }
    void Update()
    {
    }
    //Select Dress
    public void DressChange(int dressno)
    {
        dressupfinal = true;
        dress.overrideSprite = Dress[dressno];
        Debug.Log(dressupfinal);
        // Random.Range with int arguments excludes the upper bound, so any clip from 0 to Length-1
        // can play; an empty voiceover array throws here.
        source.PlayOneShot(voiceover[Random.Range(0, voiceover.Length)]);
        GameObject parti = Instantiate(particals, dress.transform.position, Quaternion.identity);
        // The particle copy removes itself after 1.5 seconds.
        Destroy(parti, 1.5f);
        dresspenel.SetActive(false);
        Mainpenel.SetActive(true);
        btn_back.SetActive(true);
        // Every pick counts, including re-picking the same item, so any five picks trigger an ad.
        add += 1;
    }
    //Select Hair
    public void HairChange(int hairno)
    {
        hairfinal = true;
        hairgirl.overrideSprite = hairs[hairno];
        Debug.Log(hairfinal);
        hairpenel.SetActive(false);
        source.PlayOneShot(voiceover[Random.Range(0, voiceover.Length)]);
        GameObject parti = Instantiate(particals, hairgirl.transform.position, Quaternion.identity);
        Destroy(parti, 1.5f);
        Mainpenel.SetActive(true);
        btn_back.SetActive(true);
        add += 1;
    }
    //Select EyesShadow
    public void eyesshadowchange(int eyesshadowint)
    {
        eyesfinal = true;
        Debug.Log(eyesfinal);
        eyesShadow.overrideSprite = eyesshadow[eyesshadowint];
        source.PlayOneShot(voiceover[Random.Range(0, voiceover.Length)]);
        eyesshodowpenel.SetActive(false);
        Makeuppenel.SetActive(true);
        GameObject parti = Instantiate(particals, eyesShadow.transform.position, Quaternion.identity);
        Destroy(parti, 1.5f);
        // Makeup picks return to the makeup panel, so the main-panel back button is hidden and
        // Backtomain is shown instead.
        btn_back.SetActive(false);
        Backtomain.SetActive(true);
        add += 1;
    }
    //Select Lips
    public void Lipschange(int lipschangeint)
    {
        lipsfinal = true;
        Debug.Log(lipsfinal);
        lipschange.overrideSprite = lips[lipschangeint];
        source.PlayOneShot(voiceover[Random.Range(0, voiceover.Length)]);
        lipspenel.SetActive(false);
        Makeuppenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(true);
        GameObject parti = Instantiate(particals, lipschange.transform.position, Quaternion.identity);
        Destroy(parti, 1.5f);
        add += 1;
    }
    //Select lens
    public void Lenschange(int lenschangeint)
    {
        lensfinal = true;
        Debug.Log(lensfinal);
        lensImage.overrideSprite = lens[lenschangeint];
        source.PlayOneShot(voiceover[Random.Range(0, voiceover.Length)]);
        lenspenel.SetActive(false);
        Makeuppenel.SetActive(true);
        GameObject parti = Instantiate(particals, eyesShadow.transform.position, Quaternion.identity);
        Destroy(parti, 1.5f);
        btn_back.SetActive(false);
        Backtomain.SetActive(true);
        add += 1;
    }
    public void Blushchange(int blushchangeint)
    {
        blushesfinal = true;
        Debug.Log(blushesfinal);
        blush.overrideSprite = blushes[blushchangeint];
        source.PlayOneShot(voiceover[Random.Range(0, voiceover.Length)]);
        blushespenel.SetActive(false);
        Makeuppenel.SetActive(true);
        GameObject parti = Instantiate(particals, eyesShadow.transform.position, Quaternion.identity);
        Destroy(parti, 1.5f);
        btn_back.SetActive(false);
        Backtomain.SetActive(true);
        add += 1;
    }
    //Button Dress And make
    public void Dressup()
    {
        Mainpenel.SetActive(false);
        dresspenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(false);
    }
    public void hair()
    {
        Mainpenel.SetActive(false);
        hairpenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(false);
    }
    /// <summary>
    /// Unlike the other panel openers, this leaves btn_back in whatever state it already has.
    /// </summary>
    public void makeuppen()
    {
        Mainpenel.SetActive(false);
        Makeuppenel.SetActive(true);
        Backtomain.SetActive(true);
    }
    //Back to Main Panel Button 
    public void Btn_Ok()
    {
        // Closes every sub-panel and both OK buttons, then shows the main panel.
        dresspenel.SetActive(false);
        hairpenel.SetActive(false);
        Makeuppenel.SetActive(false);
        okbtn.SetActive(false);
        eyesshodowpenel.SetActive(false);
        blushespenel.SetActive(false);
        lenspenel.SetActive(false);
        lipspenel.SetActive(false);
        btn_ok.SetActive(false);
        Mainpenel.SetActive(true);
    }
    //Button Edits in Makeup Panel
    public void btn_blushespenel()
    {
        Makeuppenel.SetActive(false);
        blushespenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(false);
    }
    public void btn_eyesshodowpen()
    {
        Makeuppenel.SetActive(false);
        eyesshodowpenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(false);
    }
    public void btn_lipspenel()
    {
        Makeuppenel.SetActive(false);
        lipspenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(false);
    }
    public void btn_lenspenel()
    {
        Makeuppenel.SetActive(false);
        lenspenel.SetActive(true);
        btn_back.SetActive(false);
        Backtomain.SetActive(false);
    }
    //Back to make up Panel Button 
    public void Btn_Ok1()
    {
        // Returns from a makeup sub-panel to the makeup panel and shows okbtn, which FixedUpdate
        // hides again once all six items are chosen.
        eyesshodowpenel.SetActive(false);
        blushespenel.SetActive(false);
        lenspenel.SetActive(false);
        lipspenel.SetActive(false);
        btn_ok.SetActive(false);
        Makeuppenel.SetActive(true);
        okbtn.SetActive(true);
    }
    public void Back()
    {
        SceneManager.LoadScene("mainmenu");
    }

    public void final()
    {
    }
    public void btn_done()
    {
        // Interstitial slots 0, 1 and 2 are requested by ADDFuntion, btn_done and BackTOMain
        // respectively.
        ConsoliAds.Instance.ShowInterstitial(1);
        dresspenel.SetActive(false);
        hairpenel.SetActive(false);
        Makeuppenel.SetActive(false);
        okbtn.SetActive(false);
        eyesshodowpenel.SetActive(false);
        blushespenel.SetActive(false);
        lenspenel.SetActive(false);
        lipspenel.SetActive(false);
        btn_ok.SetActive(false);
        DoneButton.SetActive(false);
        Homebtn.SetActive(true);
        ScreenShot.SetActive(true);
        btn_back.SetActive(false);
        // Clearing dressupfinal stops FixedUpdate from re-enabling DoneButton right after it is
        // hidden above.
        dressupfinal = false;
        Instantiate(particals1, Final.transform.position, Quaternion.identity);
    }
    public void Screen()
    {
        // Uses a fixed file name, so each capture replaces the previous one.
        Application.CaptureScreenshot("Girl.png");
        Debug.Log(1);
    }
    public void Home()
    {
        SceneManager.LoadScene("mainmenu");
    }
    public void BackTOMain()
    {
        // Every return from the makeup panel to the main panel requests interstitial slot 2.
        ConsoliAds.Instance.ShowInterstitial(2);
        Makeuppenel.SetActive(false);
        Mainpenel.SetActive(true);
        Backtomain.SetActive(false);
        btn_back.SetActive(true);
    }
    public void ADDFuntion()
    {
        // A pick takes add from 4 to 5, the next physics step shows slot 0 here, and add restarts
        // at 0.
        if (add == 5)
        {
            ConsoliAds.Instance.ShowInterstitial(0);
            add = 0;
        }
    }
}
