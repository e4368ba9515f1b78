/*
 * Tints the front hair and its right and left layer groups while the water or hair-cutter tool
 * touches them, and records each state in static flags. Each instance finds its slot by matching
 * its position with positions cached in Start. The stay handler turns the images black and sets
 * the flags on every physics step of contact. The exit handler turns them red and clears the
 * flags, so each flag is true only while the tool stays in contact.
 */
using UnityEngine;
using UnityEngine.UI;

public class HaitCuttingController : MonoBehaviour
{
    public GameObject waterhair;
    public Image hair1;
    public Image hairfrontlayer1;
    public Image hairfrontlayer2;
    public Image hairfrontlayer3;
    public Image hairfrontlayer1left;
    public Image hairfrontlayer2left;
    public Image hairfrontlayer3left;

    /// <summary>
    /// Cached once in Start. An instance at any of the three layer positions of a side acts on all
    /// three layers of that side.
    /// </summary>
    Vector2 hairfront,layer1Position,layer2Position,layer3Position,layer1LeftPosition,layer2LeftPosition,layer3LeftPosition;
    public GameObject haircutPanel;
    public static bool defaulthair;
    public static bool front1,front2,front3,front4;


    // Start is called before the first frame update
    void Start()
    {
        hairfront = hair1.transform.position;
        layer1Position = hairfrontlayer1.transform.position;
        layer2Position = hairfrontlayer2.transform.position;
        layer3Position = hairfrontlayer3.transform.position;
        layer1LeftPosition = hairfrontlayer1left.transform.position;
        layer2LeftPosition = hairfrontlayer2left.transform.position;
        layer3LeftPosition = hairfrontlayer3left.transform.position;
    }
    private void OnCollisionStay2D(Collision2D col2d)
    {
        string tagname = col2d.gameObject.tag;
        Vector2 position = transform.position;

        if (tagname=="water" && position==hairfront)
        {
            // Image.color tints the sprite, so the same image shows black during contact and red
            // after the exit handler runs.
            hair1.color = Color.black;
            defaulthair = true;
        }
        if (tagname == "haircutter" )
        {
            if (position==layer1Position|| position == layer2Position|| position == layer3Position)
            {
                hairfrontlayer1.color = Color.black;
                hairfrontlayer2.color = Color.black;
                hairfrontlayer3.color = Color.black;
                front1 = true;
            }
        }
        // Both right-side blocks run on the same contact. front2 also needs the static
        // DragAndDroplevel3.secndlayer, so when that is set, front1 and front2 become true
        // together and the black tint is written twice.
        if (tagname == "haircutter")
        {
            if (position == layer1Position || position == layer2Position || position == layer3Position)
            {
                if (DragAndDroplevel3.secndlayer==true)
                {
                    hairfrontlayer1.color = Color.black;
                    hairfrontlayer2.color = Color.black;
                    hairfrontlayer3.color = Color.black;
                    front2 = true;
                }
            }
        }
        if (tagname == "haircutter")
        {
            if (position == layer1LeftPosition || position == layer2LeftPosition || position == layer3LeftPosition)
            {
                
                    hairfrontlayer1left.color = Color.black;
                    hairfrontlayer2left.color = Color.black;
                    hairfrontlayer3left.color = Color.black;
                    front3 = true;
                
            }
        }
        if (tagname == "haircutter")
        {
            if (position == layer1LeftPosition || position == layer2LeftPosition || position == layer3LeftPosition)
            {
                // front4 is gated by DragAndDroplevel3.secndlayerleft in the same way, while any
                // left-side contact sets front3.
                if (DragAndDroplevel3.secndlayerleft == true)
                {
                    hairfrontlayer1left.color = Color.black;
                    hairfrontlayer2left.color = Color.black;
                    hairfrontlayer3left.color = Color.black;
                    front4 = true;
                }
            }
        }
    }


    private void OnCollisionExit2D(Collision2D col2d)
    {
        string tagname = col2d.gameObject.tag;
        Vector2 position = transform.position;

        if (tagname == "water" && position == hairfront)
        {
            hair1.color = Color.red;
            defaulthair = false;
        }
        if (tagname == "haircutter")
        {
            if (position == layer1Position || position == layer2Position || position == layer3Position)
            {
                hairfrontlayer1.color = Color.red;
                hairfrontlayer2.color = Color.red;
                hairfrontlayer3.color = Color.red;
                front1 = false;
            }
        }
        // front2 is cleared on every exit from the right layers, whether or not secndlayer was
        // set.
        if (tagname == "haircutter")
        {
            if (position == layer1Position || position == layer2Position || position == layer3Position)
            {
                
                    hairfrontlayer1.color = Color.red;
                    hairfrontlayer2.color = Color.red;
                    hairfrontlayer3.color = Color.red;
                    front2 = false;
               
            }
        }
        if (tagname == "haircutter")
        {
            if (position == layer1LeftPosition || position == layer2LeftPosition || position == layer3LeftPosition)
            {

                // The left side clears front3 and front4 in one block, matching the two stay
                // blocks that set them.
                hairfrontlayer1left.color = Color.red;
                hairfrontlayer2left.color = Color.red;
                hairfrontlayer3left.color = Color.red;
                front3 = false;
                front4 = false;

            }
        }
    }
}
