/*
 * Builds in code the objects the game's scripts expect and fills each script's fields before any
 * frame runs. No Awake or Start happens here; the first Engine.Frame runs them in the order the
 * objects were created. Each level gets an inactive object holding a photo and hidden marks, and
 * the manager gets four lists kept in step by level index. The host and the tests reach the scene
 * through its four public fields and check progress with marksshown.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The game's scene as the Unity scene would hold it, built in code, with blank named
// placeholders for all art and sound.
public class scene
{

    public managergaming manager;
    public parametrescript parametre;
    public manageraudio audio;
    public resetnext reset;

    public scene()
    {
        // a new scene replaces the last one
        Engine.Clear();

        // sounds must be set before the first frame, because manageraudio's Awake creates one
        // AudioSource per entry and copies its mute, loop, volume and pitch at that point.
        audio = new GameObject("manageraudio").AddComponent<manageraudio>();
        // Only "theme" loops, and manageraudio treats a looping sound as music, so the music
        // switch mutes it while the sound switch mutes "2" and "3".
        audio.sounds = new sound[] { makesound("theme", true), makesound("2", false), makesound("3", false) };

        new GameObject("ADManager").AddComponent<ADManager>();

        parametre = new GameObject("parametre").AddComponent<parametrescript>();
        parametre.parametreanim = new GameObject("settingspanel").AddComponent<Animator>();
        // Both Animators start with no parameters, so "first" and "close" read false until a
        // button sets them.
        parametre.helpanim = new GameObject("answerpanel").AddComponent<Animator>();
        parametre.musicon = placeholder("musicon");
        parametre.musicoff = placeholder("musicoff");
        parametre.soundon = placeholder("soundon");
        parametre.soundoff = placeholder("soundoff");
        parametre.musicimage = new GameObject("musicimage").AddComponent<Image>();
        // The icons start on the "on" sprites, matching manageraudio's switches, which start
        // false.
        parametre.musicimage.sprite = parametre.musicon;
        parametre.soundimage = new GameObject("soundimage").AddComponent<Image>();
        parametre.soundimage.sprite = parametre.soundon;

        manager = new GameObject("managergaming").AddComponent<managergaming>();
        manager.parametre = parametre;
        manager.numoflvl = new GameObject("numoflvl").AddComponent<Image>();
        // The template stays in the scene under its own name; only its copies, named with
        // "(Clone)", are counted as stars.
        manager.particlestars = new GameObject("particlestars");
        manager.truelogo = new GameObject("truelogo");
        // differences to find on each level
        int[] required = { 2, 3, 3 };
        for (int l = 1; l <= required.Length; l++)
        {
            // Index l - 1 keeps the four lists aligned. For l = 2 they get level2 with 3 marks,
            // "lvl2", "photo2done" and 3.
            manager.lvls.Add(makelevel(l, required[l - 1]));
            manager.lvlnum.Add(placeholder("lvl" + l));
            manager.completephotos.Add(placeholder("photo" + l + "done"));
            manager.numposrequired.Add(required[l - 1]);
        }

        reset = new GameObject("resetnext").AddComponent<resetnext>();
        reset.manager = manager;
    }

    // how many marks of the current level are visible
    public int marksshown()
    {
        Transform marks = manager.currentlvl.transform.GetChild(1);
        // Every mark is created disabled, so this count is 0 until marks are revealed.
        return Enumerable.Range(0, marks.childCount).Count(m => marks.GetChild(m).GetComponent<SpriteRenderer>().enabled);
    }

    // an inactive level: child 0 the photo, child 1 the marks, hidden until revealed
    static GameObject makelevel(int l, int marks)
    {
        GameObject level = new GameObject("level" + l);
        // While it is inactive, activeInHierarchy is false for it and for its children, so Frame
        // and FindObjectOfType skip all of them.
        level.SetActive(false);
        GameObject photo = new GameObject("photo");
        photo.transform.parent = level.transform;
        photo.AddComponent<SpriteRenderer>().sprite = placeholder("photo" + l);
        GameObject answers = new GameObject("marks");
        answers.transform.parent = level.transform;
        for (int m = 0; m < marks; m++)
        {
            GameObject mark = new GameObject("mark" + m);
            mark.transform.parent = answers.transform;
            // The level and the marks container sit at the origin, so a mark's world position is
            // (2m + 1, l, 0). Level 1's first mark is at (1, 1, 0), where the host test sees the
            // star appear.
            mark.transform.position = new Vector3(m * 2 + 1, l, 0);
            mark.AddComponent<SpriteRenderer>().enabled = false;
        }
        return level;
    }

    static sound makesound(string name, bool loop)
    {
        sound s = new sound();
        s.name = name;
        // The clip takes the sound's name, which the tests read back through the source's clip.
        s.clip = new AudioClip { name = name };
        s.volume = 1f;
        s.pitch = 1f;
        s.loop = loop;
        return s;
    }

    static Sprite placeholder(string name)
    {
        return new Sprite { name = name };
    }
}
