/*
 * Uses the same paging as the notice strip, but is driven by UIRoom.index and stepped by the
 * UIWrapContent item size. Releasing to the right of the press point lowers the index, and
 * releasing to the left raises it.
 */
using UnityEngine;

public class MapChangeScrollView : MonoBehaviour {

	private bool isButtonDown;
	private float translateX;
	private float mouseDownPostionX;

	// Use this for initialization
	void Start () {
		translateX=transform.FindChild ("UIWrap Content").GetComponent<UIWrapContent> ().itemSize;
	}
	
	// Update is called once per frame
	void Update () {
		if (!isButtonDown && Input.GetMouseButtonDown(0))
		{
			isButtonDown = true;
			mouseDownPostionX = transform.localPosition.x;
		}

		if (Input.GetMouseButtonUp(0))
		{
			if (mouseDownPostionX < transform.localPosition.x)
			{
				ShowRight ();
			}
			else if (mouseDownPostionX > transform.localPosition.x)
			{
				ShowLeft ();
			}
			isButtonDown = false;
		}

		// Easing runs only between presses, so while the button is held the strip's position is
		// left to whatever drags it. Easing resumes on the release frame, after the index step.
		if (!isButtonDown)
		{
			UpdatePic ();
		}
	}

	public void UpdatePic()
	{
		int i = UIRoom.index;
		float x = Mathf.Lerp (transform.localPosition.x , -translateX * i,Time.deltaTime * 5);
		transform.localPosition = new Vector3 (x ,transform.localPosition.y ,transform.localPosition.z);
		GetComponent<UIPanel>().clipOffset = new Vector2(-x,GetComponent<UIPanel>().clipOffset.y);
	}


	public void ShowRight()
	{

		UIRoom.index--;

	}

	public void ShowLeft()
	{

		UIRoom.index++;

	}
}
