/*
 * Serializable settings for one audio clip, editable in the Inspector.
 */
using UnityEngine;
using UnityEngine.Audio;

[System.Serializable]
public class sound
{
    public string name;
    public AudioClip clip;

    [Range(0f,1f)]
    public float volume;
    [Range(0.1f, 3f)]
    public float pitch;

    public bool mute;

    public bool loop;

    /// <summary>
    /// Hidden from the Inspector, so it is not set there.
    /// </summary>
    [HideInInspector]
    public AudioSource source;


}
