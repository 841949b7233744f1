// Replacement of NGUI: tweens that run over frames once played forward.
using UnityEngine;

/// <summary>
/// Plays once on scaled Time.deltaTime, while NGUI's tweens ignore time scale by default.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public float duration = 0.3f;
	float factor;
	bool playing;

	public void PlayForward()
	{
		factor = 0f;
		playing = true;
		Sample(0f);
	}

	void Update()
	{
		if (playing)
		{
			factor += Time.deltaTime / duration;
			if (factor >= 1f)
			{
				factor = 1f;
				playing = false;
			}
			Sample(factor);
		}
	}

	protected abstract void Sample(float t);
}

public class TweenScale : UITweener
{
	public float from = 0.5f;
	public float to = 1f;

	protected override void Sample(float t)
	{
		float scale = Mathf.Lerp(from, to, t);
		transform.localScale = new Vector3(scale, scale, scale);
	}
}

public class TweenAlpha : UITweener
{
	public float from;
	public float to = 1f;

	protected override void Sample(float t)
	{
		GetComponent<UILabel>().alpha = Mathf.Lerp(from, to, t);
	}
}
