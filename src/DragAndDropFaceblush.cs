/*
 * Handles dragging a blush swatch. At drag start, the tag selects which blush sprites appear on
 * the two preview images. During the drag the swatch tracks the pointer. On release the previews
 * are hidden, the swatch returns to where it started, and the chosen sprite is copied to each
 * original image whose FaceMakeUpController blush flag is true, clearing that flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragAndDropFaceblush : MonoBehaviour,IBeginDragHandler,IDragHandler ,IEndDragHandler
{

	public static GameObject itemBeingDragged;
	Vector3 startPosition;

	/// <summary>
	/// Index 0 goldenblush, 1 greenblush, 2 pinkblush, 3 redblush; each array needs four entries in
	/// this order.
	/// </summary>
	public Sprite[] faceblushR;
	public Sprite[] faceblushL;

	public Image fcblushR;
	public Image fcblushL;
	public Image fcblushRorig;
	public Image fcblushLorig;

	public void OnBeginDrag(PointerEventData eventData)
	{
		
		// The static field is shared by every DragAndDropFaceblush, and startPosition records
		// where the swatch returns on release.
		itemBeingDragged = gameObject;
		startPosition = transform.position;
		FaceMakeUpController.alphavalueMin = 0.0f;
		FaceMakeUpController.alphavalueMin1 = 0.0f;
		if (gameObject.tag == "goldenblush")
        {
			fcblushR.overrideSprite = faceblushR[0];
			fcblushL.overrideSprite = faceblushL[0];
		}
		if (gameObject.tag == "greenblush")
		{
			fcblushR.overrideSprite = faceblushR[1];
			fcblushL.overrideSprite = faceblushL[1];
		}
		if (gameObject.tag == "pinkblush")
		{
			fcblushR.overrideSprite = faceblushR[2];
			fcblushL.overrideSprite = faceblushL[2];
		}

		if (gameObject.tag == "redblush")
		{
			fcblushR.overrideSprite = faceblushR[3];
			fcblushL.overrideSprite = faceblushL[3];
		}
		

	}
	
	public void OnDrag(PointerEventData eventData)
	{
		Vector3 v = Input.mousePosition;
		v.z = 10.0f;
		
		// The swatch is placed 10 units in front of Camera.main at the pointer's screen position.
		transform.position = Camera.main.ScreenToWorldPoint(v);

		
	}
	public void OnEndDrag(PointerEventData eventData)
	{
		// Setting alpha to 0 hides the previews while keeping their RGB.
		fcblushR.color = new Color(fcblushR.color.r, fcblushR.color.g, fcblushR.color.b, 0);
		fcblushL.color = new Color(fcblushL.color.r, fcblushL.color.g, fcblushL.color.b, 0);
		itemBeingDragged = null;		
		transform.position = startPosition;
		if (gameObject.tag == "goldenblush")
        {
			// Example: dropping a pinkblush swatch with blushR true puts faceblushR[2] on
			// fcblushRorig and sets blushR false, so a second drop of any colour leaves the right
			// side alone until blushR is true again.
			if (FaceMakeUpController.blushR)
			{
				fcblushRorig.overrideSprite = faceblushR[0];
				FaceMakeUpController.blushR = false;
				
			}
			
		}
		if (gameObject.tag == "greenblush")
		{
			if (FaceMakeUpController.blushR)
			{
				fcblushRorig.overrideSprite = faceblushR[1];
				FaceMakeUpController.blushR = false;
				
			}
			
		}

		if (gameObject.tag == "pinkblush")
		{
			if (FaceMakeUpController.blushR)
			{
				fcblushRorig.overrideSprite = faceblushR[2];
				FaceMakeUpController.blushR = false;
				
			}
			
		}
		if (gameObject.tag == "redblush")
		{
			if (FaceMakeUpController.blushR)
			{
				fcblushRorig.overrideSprite = faceblushR[3];
				FaceMakeUpController.blushR = false;
				
			}
			
		}
		
		if (gameObject.tag == "goldenblush")
        {
			if (FaceMakeUpController.blushL)
			{
				fcblushLorig.overrideSprite = faceblushL[0];
				FaceMakeUpController.blushL = false;
			}
		}
		if (gameObject.tag == "greenblush")
		{
			if (FaceMakeUpController.blushL)
			{
				fcblushLorig.overrideSprite = faceblushL[1];
				FaceMakeUpController.blushL = false;
			}
		}
		if (gameObject.tag == "pinkblush")
		{
			if (FaceMakeUpController.blushL)
			{
				fcblushLorig.overrideSprite = faceblushL[2];
				FaceMakeUpController.blushL = false;
			}
		}
		if (gameObject.tag == "redblush")
		{
			if (FaceMakeUpController.blushL)
			{
				fcblushLorig.overrideSprite = faceblushL[3];
				FaceMakeUpController.blushL = false;
			}
		}
	}
}
