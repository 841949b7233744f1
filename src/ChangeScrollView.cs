/*
 * Pages a horizontal notice strip one cell at a time. A mouse press records the strip's x, and the
 * release compares it with the current x to move UINotice.index by one, kept between 0 and the
 * last notice. Between presses, each frame eases the strip toward that page.
 */
using UnityEngine;

public class ChangeScrollView : MonoBehaviour {

	private bool isButtonDown;
	private float translateX;
	private float mouseDownPostionX;

	// Use this for initialization
	void Start () {
		translateX = transform.FindChild ("Grid").GetComponent<UIGrid> ().cellWidth;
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

		if (!isButtonDown)
		{
			UpdatePic ();
		}
	}

	public void UpdatePic()
	{
		int i = UINotice.index;
		// Example: with cellWidth 400 and index 2 the target is -800, and each frame covers
		// deltaTime*5 of the remaining gap.
		float x = Mathf.Lerp (transform.localPosition.x , -translateX * i,Time.deltaTime * 5);
		transform.localPosition = new Vector3 (x ,transform.localPosition.y ,transform.localPosition.z);
		GetComponent<UIPanel>().clipOffset = new Vector2(-x,GetComponent<UIPanel>().clipOffset.y);
	}


	public void ShowRight()
	{
		if(UINotice.index > 0)
		{
			UINotice.index--;
		}
	}

	public void ShowLeft()
	{
		if (UINotice.index < User.Local.Notice.Count-1)
		{
			UINotice.index++;
		}
	}
}
