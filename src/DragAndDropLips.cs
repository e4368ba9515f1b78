/*
 * Handles dragging a lipstick swatch, which uses one preview image and one original image rather
 * than a left and right pair. At drag start the tag picks a sprite from lipArr for the preview,
 * and the swatch then follows the pointer. On release the preview is hidden and the swatch snaps
 * back. The chosen sprite goes onto lipsOrig only while FaceMakeUpController.lip is true, and that
 * flag is then cleared.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragAndDropLips : MonoBehaviour,IBeginDragHandler,IDragHandler ,IEndDragHandler
{

	public static GameObject itemBeingDragged;
	Vector3 startPosition;


	/// <summary>
	/// Index by tag: goldlip 0, orangelip 1, redlip 2, bluelip 3, magentlip 4, pinklip 5, purplelip
	/// 6, so lipArr needs seven entries.
	/// </summary>
	public Sprite[] lipArr;
	public Image lips;
	public Image lipsOrig;

	public void OnBeginDrag(PointerEventData eventData)
	{

		
		itemBeingDragged = gameObject;
		startPosition = transform.position;
		// The shared alpha values are zeroed on each drag start.
		FaceMakeUpController.alphavalueMin = 0.0f;
		FaceMakeUpController.alphavalueMin1 = 0.0f;
		if (gameObject.tag == "goldlip")
		{
			lips.overrideSprite = lipArr[0];
		}

		if (gameObject.tag == "orangelip")
		{
			lips.overrideSprite = lipArr[1];
		}
		if (gameObject.tag == "redlip")
		{
			lips.overrideSprite = lipArr[2];
		}
		if (gameObject.tag == "bluelip")
		{
			lips.overrideSprite = lipArr[3];
		}

		if (gameObject.tag == "magentlip")
		{
			lips.overrideSprite = lipArr[4];
		}
		if (gameObject.tag == "pinklip")
		{
			lips.overrideSprite = lipArr[5];
		}
		if (gameObject.tag == "purplelip")
		{
			lips.overrideSprite = lipArr[6];
		}
		

	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 v = Input.mousePosition;
		v.z = 10.0f;

		// The swatch is projected 10 units in front of Camera.main at the pointer.
		transform.position = Camera.main.ScreenToWorldPoint(v);

		
	}
	public void OnEndDrag(PointerEventData eventData)
	{
		// The preview's alpha goes to 0 so it disappears while its colour stays.
		lips.color = new Color(lips.color.r, lips.color.g, lips.color.b, 0);
		itemBeingDragged = null;
		transform.position = startPosition;
		if (gameObject.tag == "goldlip")
		{
			// Example: dropping a purplelip swatch with lip true puts lipArr[6] on lipsOrig and
			// sets lip false, so a later drop changes nothing until lip is true again.
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[0];
				FaceMakeUpController.lip = false;

			}

		}

		if (gameObject.tag == "orangelip")
		{
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[1];
				FaceMakeUpController.lip = false;

			}

		}
		if (gameObject.tag == "redlip")
		{
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[2];
				FaceMakeUpController.lip = false;

			}

		}
		if (gameObject.tag == "bluelip")
		{
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[3];
				FaceMakeUpController.lip = false;

			}

		}

		if (gameObject.tag == "magentlip")
		{
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[4];
				FaceMakeUpController.lip = false;

			}

		}
		if (gameObject.tag == "pinklip")
		{
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[5];
				FaceMakeUpController.lip = false;

			}

		}
		if (gameObject.tag == "purplelip")
		{
			if (FaceMakeUpController.lip)
			{
				lipsOrig.overrideSprite = lipArr[6];
				FaceMakeUpController.lip = false;

			}

		}
		
	}
}
