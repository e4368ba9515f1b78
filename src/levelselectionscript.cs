/*
 * Maps three menu buttons to scene loads by name: Makeup opens Level1, Dressup Level2 and Hair
 * Level3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelselectionscript : MonoBehaviour
{
    private int levelSelection;
    public void Makeup()
    {
        SceneManager.LoadScene("Level1");
    }
    public void Dressup()
    {
        SceneManager.LoadScene("Level2");
    }
    public void Hair()
    {
        SceneManager.LoadScene("Level3");
    }
}
