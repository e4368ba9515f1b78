/*
 * Handles dragging an eyelash colour swatch. At drag start it zeroes the shared
 * FaceMakeUpController alpha values, records the swatch and its position, and shows the tagged
 * sprite pair on the preview images. The swatch then follows the pointer. On release the previews
 * are hidden, the swatch snaps back, and each side whose lash flag is true takes that sprite on
 * its original image before the flag is cleared.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragAndDropLevel2 : MonoBehaviour,IBeginDragHandler,IDragHandler ,IEndDragHandler
{

	public static GameObject itemBeingDragged;
	Vector3 startPosition;

	/// <summary>
	/// Index by tag: bluelash 0, brownlash 1, greenlash 2, magntalash 3, redlash 4, so both arrays
	/// need five entries in that order.
	/// </summary>
	public Sprite[] eyelashR;
	public Sprite[] eyelashL;
	public Image eylashR;
	public Image eylashL;

	public Image eylashRorig;
	public Image eylashLorig;
	


	
	public void OnBeginDrag(PointerEventData eventData)
	{
		
		// Both shared alpha values are reset to zero before anything else happens in the drag.
		FaceMakeUpController.alphavalueMin = 0.0f;
		FaceMakeUpController.alphavalueMin1 = 0.0f;
		itemBeingDragged = gameObject;
		startPosition = transform.position;

		// Only one of these branches can match, since a GameObject carries one tag; other tags
		// leave the previews unchanged.
		if (gameObject.tag == "bluelash")
		{
			eylashR.overrideSprite = eyelashR[0];
			eylashL.overrideSprite = eyelashL[0];
		}
		if (gameObject.tag == "brownlash")
		{
			eylashR.overrideSprite = eyelashR[1];
			eylashL.overrideSprite = eyelashL[1];
		}
		if (gameObject.tag == "greenlash")
		{
			eylashR.overrideSprite = eyelashR[2];
			eylashL.overrideSprite = eyelashL[2];
		}
		if (gameObject.tag == "magntalash")
		{
			eylashR.overrideSprite = eyelashR[3];
			eylashL.overrideSprite = eyelashL[3];
		}

		if (gameObject.tag == "redlash")
		{
			eylashR.overrideSprite = eyelashR[4];
			eylashL.overrideSprite = eyelashL[4];
		}
		


	}

	public void OnDrag(PointerEventData eventData)
	{
		// The z of 10 sets how far in front of the main camera the pointer position is projected.
		Vector3 v = Input.mousePosition;
		v.z = 10.0f;
		
		transform.position = Camera.main.ScreenToWorldPoint(v);

		
	}
	public void OnEndDrag(PointerEventData eventData)
	{
		// Zeroing only alpha hides the previews and keeps their tint for the next drag.
		eylashR.color = new Color(eylashR.color.r, eylashR.color.g, eylashR.color.b, 0);
		eylashL.color = new Color(eylashL.color.r, eylashL.color.g, eylashL.color.b, 0);
		itemBeingDragged = null;		
		transform.position = startPosition;
		if (gameObject.tag == "bluelash")
        {
			// Example: dropping a greenlash swatch with lashR true sets eylashRorig to eyelashR[2]
			// and clears lashR; if lashR is false the right original keeps its sprite.
			if (FaceMakeUpController.lashR)
			{

				eylashRorig.overrideSprite = eyelashR[0];

				FaceMakeUpController.lashR = false;
			}

		}
		if (gameObject.tag == "brownlash")
		{
			if (FaceMakeUpController.lashR)
			{

				eylashRorig.overrideSprite = eyelashR[1];

				FaceMakeUpController.lashR = false;
			}

		}

        if (gameObject.tag == "greenlash")
        {
			if (FaceMakeUpController.lashR)
			{

				eylashRorig.overrideSprite = eyelashR[2];

				FaceMakeUpController.lashR = false;
			}

		}
		if (gameObject.tag == "magntalash")
		{
			if (FaceMakeUpController.lashR)
			{

				eylashRorig.overrideSprite = eyelashR[3];

				FaceMakeUpController.lashR = false;
			}

		}
		if (gameObject.tag == "redlash")
		{
			if (FaceMakeUpController.lashR)
			{

				eylashRorig.overrideSprite = eyelashR[4];

				FaceMakeUpController.lashR = false;
			}

		}
		
		// The left side is checked on its own flag, so it can take a colour even when the right
		// side did not.
		if (gameObject.tag == "bluelash")
        {
			
			if (FaceMakeUpController.lashL)
			{

				eylashLorig.overrideSprite = eyelashL[0];

				FaceMakeUpController.lashL = false;
			}
		}
		if (gameObject.tag == "brownlash")
		{

			if (FaceMakeUpController.lashL)
			{

				eylashLorig.overrideSprite = eyelashL[1];

				FaceMakeUpController.lashL = false;
			}
		}
		if (gameObject.tag == "greenlash")
		{

			if (FaceMakeUpController.lashL)
			{

				eylashLorig.overrideSprite = eyelashL[2];

				FaceMakeUpController.lashL = false;
			}
		}
		if (gameObject.tag == "magntalash")
		{

			if (FaceMakeUpController.lashL)
			{

				eylashLorig.overrideSprite = eyelashL[3];

				FaceMakeUpController.lashL = false;
			}
		}
		if (gameObject.tag == "redlash")
		{

			if (FaceMakeUpController.lashL)
			{

				eylashLorig.overrideSprite = eyelashL[4];

				FaceMakeUpController.lashL = false;
			}

		}
	}
}
