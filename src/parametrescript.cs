/*
 * Runs two toggling UI panels through Animators and flips the music and sound mute flags on the
 * scene's manageraudio, swapping each button's sprite to match. For each panel, the first press
 * fires a "first" trigger and later presses alternate the "close" bool. Start resets the four
 * flags so this sequence begins from the first-press state. Each press of the settings button,
 * opening or closing, also calls ADManager._instance.showInsert.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class parametrescript : MonoBehaviour
{

    public Animator parametreanim;
    public Animator helpanim;

    // settings
    public bool isthisfirst, isthisfirsthelp, isclosed, isclosedhelp;

    // sound settings
    public Image soundimage, musicimage;
    public Sprite soundon, soundoff, musicon, musicoff;


    // Start is called before the first frame update
    void Start()
    {
        isthisfirst = true;
        isthisfirsthelp = true;
        isclosed = false;
        isclosedhelp = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void parametrebutton()
    {
        // The first press plays the opening trigger. After that, the close bool alternates: press
        // 2 sets it true, press 3 false, press 4 true, and so on.
        if (isthisfirst)
        {
            isthisfirst = false;
            parametreanim.SetTrigger("first");

            // call insertad
            ADManager._instance.showInsert();
        }
        else
        {
            if (!isclosed)
            {
                parametreanim.SetBool("close", true);
                isclosed = true;

                // call insertad
                ADManager._instance.showInsert();
            }
            else
            {
                parametreanim.SetBool("close", false);
                isclosed = false;

                // call insertad
                ADManager._instance.showInsert();
            }

        }
    }

    /// <summary>
    /// Follows the same first-then-toggle pattern as parametrebutton but on helpanim, without
    /// calling showInsert.
    /// </summary>
    public void trueanswerbutton()
    {
        if (isthisfirsthelp)
        {
            isthisfirsthelp = false;
            helpanim.SetTrigger("first");
        }
        else
        {
            if (!isclosedhelp)
            {
                helpanim.SetBool("close",true);
                isclosedhelp = true;
            }
            else
            {
                helpanim.SetBool("close",false);
                isclosedhelp = false;
            }

        }
    }

    public void musicbutton()
    {
        // Each FindObjectOfType call searches the scene again. The icon is set from the new flag
        // value, not from anything else.
        if(!FindObjectOfType<manageraudio>().mutingmusic)
        {
            FindObjectOfType<manageraudio>().mutingmusic = true;
            // change looks
            musicimage.sprite = musicoff;
        }
        else
        {
            FindObjectOfType<manageraudio>().mutingmusic = false;
            // change looks
            musicimage.sprite = musicon;
        }
    }
    /// <summary>
    /// Mirrors musicbutton, using mutingsound and the sound icon sprites.
    /// </summary>
    public void soundbutton()
    {
        if (!FindObjectOfType<manageraudio>().mutingsound)
        {
            FindObjectOfType<manageraudio>().mutingsound = true;
            // chabge looks
            soundimage.sprite = soundoff;
        }
        else
        {
            FindObjectOfType<manageraudio>().mutingsound = false;
            // chabge looks
            soundimage.sprite = soundon;
        }
    }


}
