// Replacement of NGUI: the widgets and the click listener the game's panels use.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Forwards the click that reaches its object to onClick.
/// </summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		return listener != null ? listener : go.AddComponent<UIEventListener>();
	}

	void OnClick()
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}
}

public class UILabel : MonoBehaviour
{
	[SerializeField] string mText = string.Empty;
	public float alpha = 1f;

	public string text
	{
		get { return mText; }
		set { mText = value ?? string.Empty; }
	}
}

/// <summary>
/// A check box or, with a group, one of a set of tabs of which one is on. A click turns it over;
/// in a group only a click on one that is off does anything.
/// </summary>
public class UIToggle : MonoBehaviour
{
	static readonly List<UIToggle> all = new List<UIToggle>();

	public int group;
	public bool startsActive;
	bool mValue;

	public bool value
	{
		get { return mValue; }
		set
		{
			if (mValue == value)
			{
				return;
			}
			mValue = value;
			if (value && group != 0)
			{
				foreach (UIToggle other in all.ToArray())
				{
					if (other != this && other.group == group)
					{
						other.value = false;
					}
				}
			}
			UIToggledObjects toggled = GetComponent<UIToggledObjects>();
			if (toggled != null && toggled.activate != null)
			{
				toggled.activate.SetActive(value);
			}
		}
	}

	void Awake()
	{
		all.Add(this);
		mValue = startsActive;
	}

	void OnDestroy()
	{
		all.Remove(this);
	}

	void OnClick()
	{
		if (group == 0 || !mValue)
		{
			value = !mValue;
		}
	}
}

/// <summary>
/// Shows its object while the toggle beside it is on and hides it while it is off.
/// </summary>
public class UIToggledObjects : MonoBehaviour
{
	public GameObject activate;
}

/// <summary>
/// A text field; what is typed shows in the label on the same object.
/// </summary>
public class UIInput : MonoBehaviour
{
	[SerializeField] string mValue = string.Empty;

	/// <summary>
	/// Called with the value when the input is submitted.
	/// </summary>
	public Action<string> onSubmit;

	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value ?? string.Empty;
			UILabel label = GetComponent<UILabel>();
			if (label != null)
			{
				label.text = mValue;
			}
		}
	}

	public void Submit()
	{
		if (onSubmit != null)
		{
			onSubmit(mValue);
		}
	}
}

public class UIButton : MonoBehaviour
{
	public string normalSprite;
	public string pressedSprite;
}

/// <summary>
/// Lays its active children out in a row, cellWidth apart, in the order of onCustomSort when set.
/// </summary>
public class UIGrid : MonoBehaviour
{
	public float cellWidth = 200f;
	public Comparison<Transform> onCustomSort;
	public bool repositionNow;

	public void Reposition()
	{
		List<Transform> children = new List<Transform>();
		for (int i = 0; i < transform.childCount; i++)
		{
			if (transform.GetChild(i).gameObject.activeSelf)
			{
				children.Add(transform.GetChild(i));
			}
		}
		if (onCustomSort != null)
		{
			children.Sort(onCustomSort);
		}
		for (int i = 0; i < children.Count; i++)
		{
			children[i].localPosition = new Vector3(cellWidth * i, 0f, 0f);
		}
	}

	void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}
}

/// <summary>
/// The step between the items of a wrapped scroll list.
/// </summary>
public class UIWrapContent : MonoBehaviour
{
	public int itemSize = 100;
}

public class UIPanel : MonoBehaviour
{
	public Vector2 clipOffset { get; set; }
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}
}
