using UnityEngine;
using System;

/// <summary>
/// Sound effects, played on audio channels (the AudioSources of the scene's AudioChannel objects).
/// </summary>
[Serializable]
public class SoundF: MonoBehaviour
{
	public static float gSoundVolume = 1f;
	public static AudioSource[] gAudioChannel = new AudioSource[0];
	public static AudioClip AudSelect;
	public static AudioClip AudClose;

	/// <summary>
	/// Takes lCount channels (0 to lCount - 1) and loads the shared effects.
	/// </summary>
	public static void Prepare_AudioChannel( int lCount)
	{
		int i = 0;

		gAudioChannel = new AudioSource[ lCount];
		for( i= 0; i < lCount; i++)
			gAudioChannel[ i]= GameObject.Find( "AudioChannel" + i).GetComponent<AudioSource>();

		AudSelect = (AudioClip)Resources.Load( "select", typeof( AudioClip));
		AudClose = (AudioClip)Resources.Load( "close", typeof( AudioClip));
	}

	/// <summary>
	/// Plays lClip on channel lChannel, in place of what the channel was playing.
	/// </summary>
	public static void SoundPlay( int lChannel, AudioClip lClip, float lVolume, bool lLoop)
	{
		AudioSource lSource = gAudioChannel[ lChannel];

		lSource.Stop();
		lSource.clip = lClip;
		lSource.volume = lVolume;
		lSource.loop = lLoop;
		lSource.Play();
	}
}
