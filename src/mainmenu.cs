using UnityEngine;
using UnityEngine.SceneManagement;
public class mainmenu : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// The scene name includes a space and must match exactly.
    /// </summary>
    public void gameplay() {
        SceneManager.LoadScene("Game Play");
    }
    public void Rateus(){
        // The rate-us link comes from ConsoliAds at run time rather than being written here.
        Application.OpenURL (ConsoliAds.Instance.RateUsURL());
    }

    public void Moregame(){
        Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Developer");
    }
}
