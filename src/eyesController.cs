/*
 * Swaps both eye sprites to a matching pair chosen by panel index, with a brief steam effect over
 * the face. Start packs the right and left eye arrays into spritesArrayList and creates
 * spritesArrayList1 empty, but SetFromPanel indexes right_eyes and left_eyes directly, so both
 * need at least panelIndex + 1 entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class eyesController : MonoBehaviour
{
    public List<Sprite[]> spritesArrayList;
    public List<Sprite[]> spritesArrayList1;

    public Sprite[] right_eyes, left_eyes;
    private Sprite[] spritesArray;

    public Image rightEye;
    public Image leftEye;
    public GameObject steam;
    public Image face;
    // Start is called before the first frame update
    void Start()
    {
        spritesArrayList = new List<Sprite[]>();
        spritesArrayList1 = new List<Sprite[]>();
        spritesArrayList.Add(right_eyes);
        spritesArrayList.Add(left_eyes); 
    }

    public void SetFromPanel(int panelIndex)
    {
        GameObject parti = Instantiate(steam, face.transform.position, Quaternion.identity);
        Destroy(parti, 1.5f);
        rightEye.overrideSprite = right_eyes[panelIndex];
        leftEye.overrideSprite = left_eyes[panelIndex];
    }
    
}
