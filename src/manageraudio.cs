using System;
using UnityEngine;

public class manageraudio : MonoBehaviour
{

    public sound[] sounds;

    // the settings switches
    public bool mutingmusic, mutingsound;

    void Awake()
    {
        // one audio source for each sound, set as the sound says
        foreach (sound s in sounds)
        {
            s.source = gameObject.AddComponent<AudioSource>();
            s.source.clip = s.clip;
            s.source.volume = s.volume;
            s.source.pitch = s.pitch;
            s.source.loop = s.loop;
            s.source.mute = s.mute;
        }
    }

    void Update()
    {
        // the looping sounds are the music, the others follow the sound switch;
        // a sound's own mute stays in force
        foreach (sound s in sounds)
        {
            s.source.mute = s.mute || (s.loop ? mutingmusic : mutingsound);
        }
    }

    public void play(string name)
    {
        sound s = Array.Find(sounds, x => x.name == name);
        s.source.Play();
    }
}
