/*
 * Runs the haircut steps by dragging tools onto the hair, and one script instance serves every
 * tool, told apart by tag. Dropping the water tool shows wet hair and, after a delay, opens the
 * cutting panel. Haircutter drops swap the front layer sprites according to
 * HaitCuttingController's flags and set the static secndlayer and hairadder values. Hairadder
 * drops read those values, so the tools share state through these statics.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragAndDroplevel3 : MonoBehaviour,IBeginDragHandler,IDragHandler ,IEndDragHandler
{

	public static GameObject itemBeingDragged;
	Vector3 startPosition;
	public GameObject waterhair;
	public GameObject haircutPanel;
	public GameObject layeringHairs;
	public GameObject defaultHair;
    public GameObject obj1;
	public Image sieser;

	public Image front1;
	public Image front2;
	public Image front3;
	public Image front4;

	/// <summary>
	/// These statics are shared by every DragAndDroplevel3 instance: haircutter drops set them, and
	/// hairadder drops read them and reset secndlayer.
	/// </summary>
	public static bool secndlayer;
	public static bool secndlayerleft;
	public static bool hairadder;



	public GameObject anim1;
	public GameObject anim2;
	public Sprite[] frontlayerHair;
	public Sprite[] frontlayerHairright;








	public void OnBeginDrag(PointerEventData eventData)
	{

		itemBeingDragged = gameObject;
		startPosition = transform.position;

	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 v = Input.mousePosition;
		v.z = 10.0f;

		transform.position = Camera.main.ScreenToWorldPoint(v);
	}
	public void OnEndDrag(PointerEventData eventData)
	{

		itemBeingDragged = null;
		transform.position = startPosition;
		if (gameObject.tag == "water")
        {
			if (HaitCuttingController.defaulthair)
			{
				waterhair.SetActive(true);
                obj1.SetActive(false);
				// Invoke looks the method up by name, so this string must keep matching
				// HaircuttingPanel; the panel appears 4.5 seconds after the drop.
				Invoke("HaircuttingPanel", 4.5f);
			}
			
		}
		if (gameObject.tag == "haircutter")
        {
			
			if (HaitCuttingController.front1)
			{
				// The scissor image is hidden during the cut and shown again by ScieserView after
				// 2.2 seconds.
				sieser.enabled = false;
				anim1.SetActive(true);
				front1.overrideSprite = frontlayerHair[0];
				secndlayer = true;
				Invoke("ScieserView", 2.2f);

				HaitCuttingController.front1 = false;

			}
            
		}
		// This check runs after the front1 branch in the same drop, so if front1 and front2 are
		// both true, front1 ends up with frontlayerHair[1] and hairadder becomes true.
		if (gameObject.tag == "haircutter")
        {
			if (HaitCuttingController.front2)
			{
				hairadder = true;
				anim2.SetActive(true);
				front1.overrideSprite = frontlayerHair[1];
				HaitCuttingController.front2 = false;
			}
             
            
		}
		if (gameObject.tag == "haircutter")
        {
			// The front3 and front4 flags are not cleared here, so each later haircutter drop
			// writes front3 again, and when both are true front3 ends with frontlayerHairright[1].
			if (HaitCuttingController.front3)
			{
				front3.overrideSprite = frontlayerHairright[0];
				secndlayerleft = true;
			}
			
		}
		if (gameObject.tag == "haircutter")
			if (HaitCuttingController.front4)
			{
				front3.overrideSprite = frontlayerHairright[1];
			}
		if (gameObject.tag == "hairadder")
        {
			if (secndlayer)
			{
				if (front2.enabled)
				{
					front1.overrideSprite = frontlayerHair[1];

				}
			}
			
		}
		// This runs after the block above in the same drop: when secndlayer and hairadder are both
		// true, front1 ends with frontlayerHair[0], and secndlayer turns false so later hairadder
		// drops change nothing until it is true again.
		if (gameObject.tag == "hairadder")
		{
			if (secndlayer)
			{
				if (hairadder)
				{
					front1.overrideSprite = frontlayerHair[0];
					secndlayer = false;

				}
			}
		}
	}

	public void HaircuttingPanel()
	{
		haircutPanel.SetActive(true);
		layeringHairs.SetActive(true);
		defaultHair.SetActive(false);
	}
	public void ScieserView()
    {
		sieser.enabled = true;
	}

	

}
