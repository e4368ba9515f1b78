/*
 * Drives the same drag flow as the other makeup swatches, here for eyeshadow. While dragging, the
 * swatch's tag picks a sprite pair that is shown on the preview images. On release, each side
 * whose FaceMakeUpController shade flag is true gets that sprite on its original image. The flag
 * is then cleared, so that side takes a new colour only after the flag is true again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DragAndDropEyeShade : MonoBehaviour,IBeginDragHandler,IDragHandler ,IEndDragHandler
{

	public static GameObject itemBeingDragged;
	Vector3 startPosition;
	/// <summary>
	/// Index 0 goldenshade, 1 greenshade, 2 magnetshade, 3 redshade; both arrays need four entries
	/// in that order.
	/// </summary>
	public Sprite[] eyeshadR;
	public Sprite[] eyeshadL;
	public Image eyshadeR;
	public Image eyshadeL;
	public Image eyshadeRorig;
	public Image eyshadeLorig;
	public void OnBeginDrag(PointerEventData eventData)
	{

		itemBeingDragged = gameObject;
		startPosition = transform.position;
		// The shared alpha values are reset to zero on every drag start.
		FaceMakeUpController.alphavalueMin = 0.0f;
		FaceMakeUpController.alphavalueMin1 = 0.0f;
		if (gameObject.tag == "goldenshade")
		{
			eyshadeR.overrideSprite = eyeshadR[0];
			eyshadeL.overrideSprite = eyeshadL[0];

		}
		if (gameObject.tag == "greenshade")
		{
			eyshadeR.overrideSprite = eyeshadR[1];
			eyshadeL.overrideSprite = eyeshadL[1];
		}
		if (gameObject.tag == "magnetshade")
		{
			eyshadeR.overrideSprite = eyeshadR[2];
			eyshadeL.overrideSprite = eyeshadL[2];
		}

		if (gameObject.tag == "redshade")
		{
			eyshadeR.overrideSprite = eyeshadR[3];
			eyshadeL.overrideSprite = eyeshadL[3];
		}

	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 v = Input.mousePosition;
		v.z = 10.0f;

		// Keeps the swatch under the pointer at 10 world units in front of the main camera.
		transform.position = Camera.main.ScreenToWorldPoint(v);


	}
	public void OnEndDrag(PointerEventData eventData)
	{
		// The previews are hidden by zeroing alpha only, and the swatch returns to startPosition
		// whether or not any colour is applied.
		eyshadeR.color = new Color(eyshadeR.color.r, eyshadeR.color.g, eyshadeR.color.b, 0);
		eyshadeL.color = new Color(eyshadeL.color.r, eyshadeL.color.g, eyshadeL.color.b, 0);
		itemBeingDragged = null;
		transform.position = startPosition;
		if (gameObject.tag == "goldenshade")
		{
			// The right and left flags are tested separately, so one drop can apply to both sides,
			// one side or neither.
			if (FaceMakeUpController.shadeR)
			{
				eyshadeRorig.overrideSprite = eyeshadR[0];
				FaceMakeUpController.shadeR = false;

			}

		}
		if (gameObject.tag == "greenshade")
		{
			if (FaceMakeUpController.shadeR)
			{
				eyshadeRorig.overrideSprite = eyeshadR[1];
				FaceMakeUpController.shadeR = false;

			}

		}

		if (gameObject.tag == "magnetshade")
		{
			if (FaceMakeUpController.shadeR)
			{
				eyshadeRorig.overrideSprite = eyeshadR[2];
				FaceMakeUpController.shadeR = false;

			}

		}
		if (gameObject.tag == "redshade")
		{
			if (FaceMakeUpController.shadeR)
			{
				eyshadeRorig.overrideSprite = eyeshadR[3];
				FaceMakeUpController.shadeR = false;

			}

		}

		if (gameObject.tag == "goldenshade")
		{
			if (FaceMakeUpController.shadeL)
			{
				eyshadeLorig.overrideSprite = eyeshadL[0];
				FaceMakeUpController.shadeL = false;
			}
		}
		if (gameObject.tag == "greenshade")
		{
			if (FaceMakeUpController.shadeL)
			{
				eyshadeLorig.overrideSprite = eyeshadL[1];
				FaceMakeUpController.shadeL = false;
			}
		}
		if (gameObject.tag == "magnetshade")
		{
			if (FaceMakeUpController.shadeL)
			{
				eyshadeLorig.overrideSprite = eyeshadL[2];
				FaceMakeUpController.shadeL = false;
			}
		}
		
		if (gameObject.tag == "redshade")
		{
			if (FaceMakeUpController.shadeL)
			{
				eyshadeLorig.overrideSprite = eyeshadL[3];
				FaceMakeUpController.shadeL = false;
			}
		}
		
	}
}
