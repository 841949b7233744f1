using System;
using UnityEngine;

/// <summary>
/// What plays: the background music, the last sound and the play speed.
/// </summary>
public class AudioManger : MonoBehaviour
{
	public static AudioManger Instance { get; private set; }

	public string backMusic;
	public bool backLoop;
	public string lastSound;
	public float playSpeed = 1f;

	void Awake()
	{
		Instance = this;
	}

	public void PlayBackAudio(string clip, bool loop)
	{
		backMusic = clip;
		backLoop = loop;
	}

	public void PlayGeneAudio(GameObject owner, string clip, bool is3D, bool loop, float volume, bool once)
	{
		lastSound = clip;
	}

	/// <summary>
	/// Plays the closing sound of a clip.
	/// </summary>
	public void PlayGeneAudioClose(string clip)
	{
		lastSound = clip + "_close";
	}

	public void SetPlaySpeed(float speed)
	{
		playSpeed = speed;
	}
}

public static class AudioCfg
{
	public static class Audio
	{
		public const string mainButton = "mainButton";
	}

	public static class BackMusic
	{
		static readonly string[] lobby = { "lobby1", "lobby2" };
		static readonly Random random = new Random();

		/// <summary>
		/// One of the lobby's background tracks.
		/// </summary>
		public static string RandomBG()
		{
			return lobby[random.Next(lobby.Length)];
		}
	}
}
