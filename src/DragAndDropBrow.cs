/*
 * Lets the player drag an eyebrow colour swatch onto the face. Starting a drag shows the matching
 * sprite pair on the two preview images, and the swatch then follows the pointer. Releasing it
 * hides the previews and snaps the swatch back. Then, for each side whose FaceMakeUpController
 * flag is true, it copies that colour onto the side's original image and clears the flag. The
 * swatch's tag picks the index into both sprite arrays, so the arrays must line up by colour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragAndDropBrow : MonoBehaviour,IBeginDragHandler,IDragHandler ,IEndDragHandler
{

	/// <summary>
	/// Static, so one value is shared by every DragAndDropBrow instance; it holds the swatch being
	/// dragged and is null between drags.
	/// </summary>
	public static GameObject itemBeingDragged;
	Vector3 startPosition;


	/// <summary>
	/// Indexed by tag (brownbrow 0, purplebrow 1, redbrow 2, bluebrow 3, yellowbrow 4, greenbrow
	/// 5), so each array needs at least six entries in that colour order, or dragging a later
	/// colour throws IndexOutOfRangeException.
	/// </summary>
	public Sprite[] eyebrowR;
	public Sprite[] eyebrowL;
	public Image eybrowR;
	public Image eybrowL;

	public Image eybrowRorig;
	public Image eybrowLorig;


	public void OnBeginDrag(PointerEventData eventData)
	{

		itemBeingDragged = gameObject;
		startPosition = transform.position;
		// Both shared FaceMakeUpController values are set to zero at the start of every drag,
		// whatever the tag.
		FaceMakeUpController.alphavalueMin = 0.0f;
		FaceMakeUpController.alphavalueMin1 = 0.0f;
		// A GameObject has exactly one tag, so at most one of these branches runs; an unlisted tag
		// leaves the previews showing whatever they had.
		if (gameObject.tag == "brownbrow")
		{
			eybrowR.overrideSprite = eyebrowR[0];
			eybrowL.overrideSprite = eyebrowL[0];
		}
		if (gameObject.tag == "purplebrow")
		{
			eybrowR.overrideSprite = eyebrowR[1];
			eybrowL.overrideSprite = eyebrowL[1];
		}
		if (gameObject.tag == "redbrow")
		{
			eybrowR.overrideSprite = eyebrowR[2];
			eybrowL.overrideSprite = eyebrowL[2];
		}
		if (gameObject.tag == "bluebrow")
		{
			eybrowR.overrideSprite = eyebrowR[3];
			eybrowL.overrideSprite = eyebrowL[3];
		}
		if (gameObject.tag == "yellowbrow")
		{
			eybrowR.overrideSprite = eyebrowR[4];
			eybrowL.overrideSprite = eyebrowL[4];
		}
		if (gameObject.tag == "greenbrow")
		{
			eybrowR.overrideSprite = eyebrowR[5];
			eybrowL.overrideSprite = eyebrowL[5];
		}

	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 v = Input.mousePosition;
		// The z value is the distance in front of the camera, so the swatch is placed 10 world
		// units from Camera.main; a camera tagged MainCamera must exist or this throws.
		v.z = 10.0f;

		transform.position = Camera.main.ScreenToWorldPoint(v);
	}
	public void OnEndDrag(PointerEventData eventData)
	{
		// Only alpha is zeroed and the RGB is kept, so the previews vanish but keep their tint.
		eybrowR.color = new Color(eybrowR.color.r, eybrowR.color.g, eybrowR.color.b, 0);
		eybrowL.color = new Color(eybrowL.color.r, eybrowL.color.g, eybrowL.color.b, 0);
		itemBeingDragged = null;
		transform.position = startPosition;


		if (gameObject.tag == "brownbrow")
		{
			// Example: dropping a redbrow swatch with ebrowR true and ebrowL false sets
			// eybrowRorig to eyebrowR[2] and clears ebrowR, leaving the left original unchanged;
			// with both flags false nothing is applied.
			if (FaceMakeUpController.ebrowR)
			{
				eybrowRorig.overrideSprite = eyebrowR[0];

				FaceMakeUpController.ebrowR = false;

			}

		}
		if (gameObject.tag == "purplebrow")
		{
			if (FaceMakeUpController.ebrowR)
			{
				eybrowRorig.overrideSprite = eyebrowR[1];

				FaceMakeUpController.ebrowR = false;

			}

		}

		if (gameObject.tag == "redbrow")
		{
			if (FaceMakeUpController.ebrowR)
			{
				eybrowRorig.overrideSprite = eyebrowR[2];

				FaceMakeUpController.ebrowR = false;

			}

		}
		if (gameObject.tag == "bluebrow")
		{
			if (FaceMakeUpController.ebrowR)
			{
				eybrowRorig.overrideSprite = eyebrowR[3];


				FaceMakeUpController.ebrowR = false;

			}

		}
		if (gameObject.tag == "yellowbrow")
		{
			if (FaceMakeUpController.ebrowR)
			{
				eybrowRorig.overrideSprite = eyebrowR[4];

				FaceMakeUpController.ebrowR = false;

			}

		}
		if (gameObject.tag == "greenbrow")
		{
			if (FaceMakeUpController.ebrowR)
			{
				eybrowRorig.overrideSprite = eyebrowR[5];
				FaceMakeUpController.ebrowR = false;

			}

		}



		if (gameObject.tag == "brownbrow")
		{
			if (FaceMakeUpController.ebrowL)
			{
				eybrowLorig.overrideSprite = eyebrowL[0];

				FaceMakeUpController.ebrowL = false;
			}

		}
		if (gameObject.tag == "purplebrow")
		{
			if (FaceMakeUpController.ebrowL)
			{
				eybrowLorig.overrideSprite = eyebrowL[1];

				FaceMakeUpController.ebrowL = false;
			}

		}

		if (gameObject.tag == "redbrow")
		{
			if (FaceMakeUpController.ebrowL)
			{
				eybrowLorig.overrideSprite = eyebrowL[2];

				FaceMakeUpController.ebrowL = false;

			}

		}
		if (gameObject.tag == "bluebrow")
		{
			if (FaceMakeUpController.ebrowL)
			{
				eybrowLorig.overrideSprite = eyebrowL[3];


				FaceMakeUpController.ebrowL = false;
			}
		}
		if (gameObject.tag == "yellowbrow")
		{
			if (FaceMakeUpController.ebrowL)
			{
				eybrowLorig.overrideSprite = eyebrowL[4];

				FaceMakeUpController.ebrowL = false;
			}
		}
		if (gameObject.tag == "greenbrow")
		{
			if (FaceMakeUpController.ebrowL)
			{
				eybrowLorig.overrideSprite = eyebrowL[5];

				FaceMakeUpController.ebrowL = false;
			}
		}
	}
}
