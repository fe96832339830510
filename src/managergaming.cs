/*
 * Runs a Unity puzzle scene that is played level by level. Start reads the saved level index from
 * PlayerPrefs, shows that level's root object and number sprite, and resets the per-level
 * counters. Each frame, Update checks trueanswer; when it is set, managercurrentlvl compares
 * numcurrenttruepos with the level's entry in numposrequired. Once that target is reached,
 * managercurrentlvl swaps in the finished picture, spawns a particle burst, shows the truelogo
 * badge and plays a sound. Update then makes one showInsert ad call per level, guarded by
 * numsuccessads, while nextbutton advances and saves the level and rewardbutton reveals the
 * level's pieces through a video callback. The lists lvls, lvlnum, numposrequired and
 * completephotos are all indexed by numcurrentlvl, so each needs an entry for every level that can
 * be reached.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class managergaming : MonoBehaviour
{
    /// <summary>
    /// Level-number sprites, indexed by level. changenumlvl copies lvlnum[numcurrentlvl] into
    /// numoflvl, and Start reads lvlnum[0] directly, so the list needs at least one entry plus one
    /// for every index nextbutton can reach.
    /// </summary>
    public List<Sprite> lvlnum = new List<Sprite>();

    /// <summary>
    /// UI Image whose sprite is swapped when the level changes; the Image component itself is never
    /// replaced. Only Start and changenumlvl write its sprite.
    /// </summary>
    public Image numoflvl;

    /// <summary>
    /// Root objects of the levels, one per index. Start switches on the saved one, and nextbutton
    /// switches off the current one before switching on the next; the rest keep whatever active
    /// state the scene gave them. lvls.Count - 1 is the last index nextbutton will advance to.
    /// managercurrentlvl and rewardbutton expect each root to have child 0 with a SpriteRenderer
    /// for the picture and child 1 holding the piece objects.
    /// </summary>
    public List<GameObject> lvls = new List<GameObject>();

    /// <summary>
    /// Zero-based index of the level in play and the key into every per-level list. Start loads it
    /// from the PlayerPrefs key "currentlvl", and nextbutton raises it by one and writes it back
    /// under the same key. This class never lowers it.
    /// </summary>
    public int numcurrentlvl;

    /// <summary>
    /// Per-level number of correct placements needed to finish. managercurrentlvl completes the
    /// level once numcurrenttruepos is at least numposrequired[numcurrentlvl]. An entry of 0 makes
    /// the first check complete the level at once, since 0 &gt;= 0.
    /// </summary>
    public List<int> numposrequired = new List<int>();

    /// <summary>
    /// Prefab that managercurrentlvl clones on each passing completion check. The clone goes to the
    /// world position of the level's first piece, with no rotation and no parent, so it is not
    /// hidden when nextbutton deactivates the level root.
    /// </summary>
    public GameObject particlestars;

    /// <summary>
    /// One-frame request flag. Update checks it every frame, clears it and runs managercurrentlvl
    /// once, so setting it several times before the next frame still gives a single run. In this
    /// class it is only ever written false, in Start and in Update; the true value has to come in
    /// through the public field.
    /// </summary>
    public bool trueanswer;

    /// <summary>
    /// Cached reference to lvls[numcurrentlvl]. managercurrentlvl and rewardbutton walk its
    /// children, so whenever the index changes it must be reassigned. Start does this as it
    /// activates the saved root, and nextbutton does it right after activating the new one.
    /// </summary>
    public GameObject currentlvl;

    /// <summary>
    /// Compared against numposrequired[numcurrentlvl] in managercurrentlvl. This class sets it to
    /// 0 in Start and in nextbutton, so each level counts its own.
    /// </summary>
    public int numcurrenttruepos;

    /// <summary>
    /// Finished-picture sprites, indexed like lvls. On completion, completephotos[numcurrentlvl]
    /// replaces the sprite on child 0 of the level root; for level 4 that is completephotos[4].
    /// </summary>
    public List<Sprite> completephotos = new List<Sprite>();

    /// <summary>
    /// Success badge shared by all levels. Start and nextbutton hide it, and managercurrentlvl
    /// shows it on completion. Update reads its activeInHierarchy to decide when to make the
    /// one-time success ad call.
    /// </summary>
    public GameObject truelogo;

    /// <summary>
    /// Reference set in the Inspector. Its trueanswerbutton is called both when a level is
    /// completed and when nextbutton moves on; this class uses no other member of it.
    /// </summary>
    public parametrescript parametre;

    /// <summary>
    /// Gate for nextbutton. In this class Start sets it true and a successful nextbutton sets it
    /// false; there are no other writes.
    /// </summary>
    public bool cannext;

    /// <summary>
    /// Per-level count of success ad calls, held at 0 or 1 by the code here. Update raises it from
    /// 0 to 1, and only Start and nextbutton set it back to 0.
    /// </summary>
    int numsuccessads;

    void Start()
    {
        // With numsuccessads at 0, Update's one-time success ad is ready to fire.
        numsuccessads = 0;
        // The first step of Start is an ad call, made before any level is shown. It therefore
        // happens on every scene load, whatever the saved progress.
        ADManager._instance.showInsert();
        // Opens the gate, so the first tap on nextbutton after this scene loads can advance a
        // level.
        cannext = true;
        // FindObjectOfType searches the loaded scenes for a manageraudio component, and play is
        // called on the result directly. A manageraudio must therefore exist, or a null result
        // throws NullReferenceException. Every later sound repeats the same lookup.
        FindObjectOfType<manageraudio>().play("theme");
        // The badge must start hidden. If it were active when Update first ran, the ad check there
        // would fire with numsuccessads at 0 before any level had been completed.
        truelogo.SetActive(false);
        numcurrenttruepos = 0;
        // Clearing the flag here throws away a true value left on the component in the scene, so
        // it cannot trigger a completion check on the first frame.
        trueanswer = false;

        // GetInt returns the default 0 when the key has never been written, so a first run starts
        // at level 0. The stored value is used unchecked. It must lie between 0 and lvls.Count - 1
        // and also within lvlnum, or the List indexers below throw ArgumentOutOfRangeException.
        // For example, a saved 7 activates lvls[7] and shows lvlnum[7].
        numcurrentlvl = PlayerPrefs.GetInt("currentlvl", 0);
        // Both branches do the same work; the 0 case just uses literal indices. changenumlvl
        // would set the same sprite, lvlnum[0], there.
        if (numcurrentlvl != 0)
        {
            // Only lvls[numcurrentlvl] is switched on here; Start switches no other root off.
            lvls[numcurrentlvl].SetActive(true);
            currentlvl = lvls[numcurrentlvl];
            // changenumlvl reads numcurrentlvl, so it has to run after the value is loaded above.
            changenumlvl();
        }
        else
        {
            lvls[0].SetActive(true);
            currentlvl = lvls[0];
            numoflvl.sprite = lvlnum[0];
        }
    }

    void Update()
    {
        // The completion check runs before the ad test below. On the frame managercurrentlvl shows
        // truelogo, activeInHierarchy already reflects the SetActive call (as long as the badge's
        // parents are active), so the ad call happens in that same frame.
        if (trueanswer)
        {
            // The flag is cleared before the call rather than after it. A true written while
            // managercurrentlvl runs therefore survives and is handled on the next frame instead
            // of being wiped.
            trueanswer = false;
            managercurrentlvl();
        }

        // numsuccessads makes the success ad play once per level. On the first frame truelogo is
        // visible, the interstitial is requested and numsuccessads becomes 1. Later frames skip it
        // until nextbutton puts it back to 0. activeInHierarchy is used, so the badge only counts
        // when it and all its parents are active.
        if (truelogo.activeInHierarchy && numsuccessads == 0)
        {
            ADManager._instance.showInsert();
            numsuccessads++;
        }
    }

    /// <summary>
    /// Reads numcurrentlvl at call time, so callers must change the index first. With numcurrentlvl
    /// at 12, lvlnum[12] is shown; a list holding only 12 sprites (indices 0 to 11) would throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void changenumlvl()
    {
        numoflvl.sprite = lvlnum[numcurrentlvl];
    }

    /// <summary>
    /// Completion check for the level in play, run by Update after trueanswer was set. It is a
    /// chain of 166 branches, one for each index from 0 to 165. Every branch runs the same five
    /// steps, and its literal index equals numcurrentlvl, so the effect is the same as applying
    /// those steps with completephotos[numcurrentlvl]. A numcurrentlvl above 165 matches no branch,
    /// and the call then does nothing. The counter is only read here, never changed.
    /// </summary>
    public void managercurrentlvl()
    {
        // Branch for level 0. Every branch below has this shape; the only literal that varies is
        // the completephotos index, and it always equals the value numcurrentlvl is compared with.
        if (numcurrentlvl == 0)
        {
            // The test is >=, so placements beyond the target still count. With numposrequired[0]
            // = 3, a counter of 2 leaves the level unchanged, while 3 or 4 completes it. This
            // method never lowers numcurrenttruepos, so each later call on the same level passes
            // again and repeats all five steps, including another particle clone.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Child 0 of the level root must carry a SpriteRenderer. Its sprite is replaced
                // with the finished picture, and this swap is what makes the completed image
                // visible; nothing else about the object changes.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[0];
                // The burst is placed at the world position of child 0 of child 1, which is the
                // first piece. Child 1 therefore needs at least one child, because
                // Transform.GetChild throws for an index outside childCount.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                // Showing the badge is the change Update's ad check watches for. The badge stays
                // on until nextbutton hides it.
                truelogo.SetActive(true);
                // The completion sound is looked up by the name "2", through a fresh
                // FindObjectOfType call.
                FindObjectOfType<manageraudio>().play("2");
                // parametre is notified last, after the picture, burst, badge and sound are in
                // place.
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 1)
        {
            // For level 1 the target is read as numposrequired[numcurrentlvl], which is
            // numposrequired[1] here because this branch was chosen on that value. With a target
            // of 4, counters 0 to 3 leave the picture unchanged and 4 completes the level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Once level 1 can be completed, completephotos needs at least two sprites. With
                // only index 0 filled, this line throws ArgumentOutOfRangeException and the steps
                // after it do not run.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[1];
                // The position is read at the moment of completion. If the first piece has been
                // moved during play, the burst appears where the piece is now, not where it
                // started.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 2)
        {
            // Level 2 example with numposrequired[2] = 2: a check with the counter at 1 does
            // nothing, and the next check with the counter at 2 completes the level. Each check
            // needs its own trueanswer, because a changed counter does not by itself call this
            // method.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Only the sprite asset is replaced. The renderer's other settings on child 0,
                // such as its color, stay as they were.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[2];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 3)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // For level 3 the finished picture is completephotos[3], the fourth sprite in the
                // list.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[3];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                // truelogo is one field shared by every level, so the badge shown here for level 3
                // is the same object that nextbutton hides before level 4 begins.
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 4)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 4 example with numposrequired[4] = 6: if the counter reads 4, 5 and 6
                // across three checks, only the third check replaces child 0's sprite with
                // completephotos[4].
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[4];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 5)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[5];
                // Instantiate returns the clone, but the result is not stored, so this class keeps
                // no reference through which it could later remove or reuse the burst.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 6)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // If child 0 of the level 6 root has no SpriteRenderer, no component is found and
                // setting sprite on the result fails, so none of the later steps in this branch
                // run.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[6];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 7)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[7];
                // The root used here is currentlvl, not lvls[7]. The two match as long as Start or
                // nextbutton assigned currentlvl when the index was last set.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 8)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 8 needs completephotos to hold at least nine sprites, indices 0 to 8.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[8];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 9)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 9 example with numposrequired[9] = 0: the very first check passes, because
                // a counter of 0 satisfies 0 >= 0, so the picture is swapped before any correct
                // placement.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[9];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 10)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Index 10 is the eleventh entry. completephotos, numposrequired and lvls all need
                // it for level 10 to be both reachable and completable.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[10];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 11)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[11];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                // Sound "2" plays on every check that meets the target, so two passing checks on
                // level 11 play it twice.
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 12)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The steps run in a fixed order: picture, burst, badge, sound, then parametre. A
                // failure on the picture line stops the rest, so a missing sprite entry also means
                // no badge and, in turn, no success ad from Update.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[12];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 13)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // With numposrequired[13] = 10 and the counter at 12, the level still completes
                // here, because any value at or above the target passes.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[13];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 14)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[14];
                // Every passing check clones the prefab again, so three passing checks on level 14
                // leave three bursts in the scene.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 15)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // completephotos[15] replaces whatever child 0 shows. A second pass assigns the
                // same sprite again, so the image does not change any further.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[15];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 16)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[16];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                // If truelogo is already active from an earlier pass, SetActive(true) leaves it as
                // it is. Update's numsuccessads is already 1 by then, so no second ad call
                // follows.
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 17)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[17];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                // parametre.trueanswerbutton runs on every passing check, including repeated
                // checks on a level that is already complete.
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 18)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[18];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 19)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 19 example with numposrequired[19] = 8 and a counter of 7: the whole block
                // is skipped, so a check that falls short plays no sound and does not call
                // parametre.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[19];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 20)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 20 reads the twenty-first entries of completephotos and numposrequired.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[20];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 21)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[21];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 22)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[22];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 23)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[23];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 24)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[24];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 25)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The root held in currentlvl must have at least one child for level 25, because
                // Transform.GetChild(0) throws when the root has no children at all.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[25];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 26)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[26];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 27)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[27];
                // The clone gets Quaternion.identity, so it is unrotated in world space even if
                // the level root or the piece is rotated.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 28)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[28];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 29)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[29];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 30)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 30 example with numposrequired[30] = 12 and a counter of 12: the check
                // passes and completephotos[30] is shown.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[30];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 31)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[31];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 32)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[32];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 33)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Every branch uses child index 0 for the picture and child index 1 for the
                // pieces, so every level root must keep the same child order.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[33];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 34)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[34];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 35)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[35];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 36)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // For level 36, completephotos needs 37 entries. Entries for levels that are never
                // completed are never read.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[36];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 37)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[37];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 38)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[38];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 39)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 39 example with numposrequired[39] = 5: across four checks at counters 2,
                // 3, 4 and 5, only the last one swaps the picture.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[39];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 40)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[40];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 41)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[41];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 42)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // From a fresh save, level 42 is reached through 42 successful nextbutton calls,
                // or else through a saved index. Either way, currentlvl must point at lvls[42]
                // before this line runs.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[42];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 43)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[43];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 44)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[44];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 45)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // A negative numposrequired[45] is met by any counter of 0 or more, so level 45
                // would complete on its first check.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[45];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 46)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[46];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 47)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[47];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 48)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The literal 48 and numcurrentlvl hold the same value here, so this line reads
                // the same sprite that completephotos[numcurrentlvl] would.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[48];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 49)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[49];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 50)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[50];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 51)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 51 needs 52 entries in completephotos. A shorter list throws here, and the
                // burst, badge, sound and parametre call are skipped.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[51];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 52)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[52];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 53)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[53];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 54)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[54];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 55)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example with numposrequired[55] = 7 and a counter of 9 after extra placements: 9
                // >= 7 passes and the level completes.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[55];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 56)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[56];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 57)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[57];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 58)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[58];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 59)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The particle position comes from the first piece of level 59 even when
                // rewardbutton has already revealed all the pieces; enabling their renderers does
                // not move them.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[59];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 60)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[60];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 61)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[61];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 62)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[62];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 63)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 63 needs numposrequired[63] as well as completephotos[63]. The target is
                // read on the line above before this sprite index is used, so a short
                // numposrequired throws first.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[63];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 64)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[64];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 65)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[65];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 66)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[66];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 67)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The picture on child 0 is swapped in place, so the level root, its pieces and
                // the swapped picture all stay active until nextbutton hides the root.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[67];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 68)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[68];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 69)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[69];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 70)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[70];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 71)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example for level 71 with a target of 1: the first check after a single correct
                // placement completes the level.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[71];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 72)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[72];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 73)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[73];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 74)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[74];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 75)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 75 follows the same five steps as every other branch. Changing the
                // completion behavior for only some levels means editing those branches one by
                // one.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[75];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 76)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[76];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 77)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[77];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 78)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[78];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 79)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The clone's world position is taken from child 0 of child 1. If the pieces under
                // child 1 are reordered, the burst moves to whichever piece is now first.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[79];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 80)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[80];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 81)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[81];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 82)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[82];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 83)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // completephotos[83] is the 84th sprite. The list needs no order beyond matching
                // index to level.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[83];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 84)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[84];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 85)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[85];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 86)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[86];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 87)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example for level 87 with numposrequired[87] = 20: counters from 0 to 19 skip
                // the block, and 20 or more completes the level.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[87];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 88)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[88];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 89)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[89];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 90)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[90];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 91)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Child 0 of the level 91 root provides the renderer. A renderer on the root
                // itself is not used by this line.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[91];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 92)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[92];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 93)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[93];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 94)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[94];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 95)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // For level 95 all five steps run in the same frame as the Update call, and the ad
                // check further down Update sees the badge before that frame ends.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[95];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 96)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[96];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 97)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[97];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 98)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[98];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 99)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[99];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 100)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 100 reads index 100 of completephotos, the 101st entry.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[100];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 101)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[101];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 102)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[102];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 103)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[103];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 104)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[104];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 105)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example for level 105 with a target of 3: checks at counters 3, 3 and 4 each
                // pass, so each of them repeats the swap, clone, badge, sound and parametre call.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[105];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 106)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[106];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 107)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[107];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 108)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[108];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 109)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[109];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 110)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // For level 110 the level root must still be the one stored in currentlvl.
                // nextbutton replaces that reference only when it advances.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[110];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 111)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[111];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 112)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[112];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 113)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[113];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 114)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[114];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 115)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // completephotos[115] is drawn by child 0's renderer. If that renderer is
                // disabled, the swap still happens but nothing shows until it is enabled.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[115];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 116)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[116];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 117)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[117];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 118)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[118];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 119)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[119];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 120)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 120 needs 121 entries in each per-level list that this branch reads.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[120];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 121)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[121];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 122)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[122];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 123)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[123];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 124)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[124];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 125)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example for level 125 with numposrequired[125] = 6: a counter that jumps from 4
                // to 7 between checks passes on the first check at 7.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[125];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 126)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[126];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 127)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[127];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 128)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[128];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 129)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[129];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 130)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // The branch for level 130 reads no state from earlier levels; only the current
                // counter and this level's target decide the outcome.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[130];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 131)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[131];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 132)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[132];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 133)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[133];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 134)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[134];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 135)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // For level 135 completephotos needs 136 sprites, indices 0 to 135.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[135];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 136)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[136];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 137)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[137];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 138)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[138];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 139)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[139];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 140)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example for level 140 with a target of 2 and a counter of 2: the finished
                // picture completephotos[140] replaces child 0's sprite.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[140];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 141)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[141];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 142)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[142];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 143)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[143];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 144)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[144];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 145)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 145 uses the same shared truelogo, particlestars and manageraudio lookup
                // as every other branch. Only the picture index changes from level to level.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[145];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 146)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[146];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 147)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[147];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 148)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[148];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 149)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[149];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 150)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 150 reads completephotos[150], so the list must already reach this index
                // before the level can be completed.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[150];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 151)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[151];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 152)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[152];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 153)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[153];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 154)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[154];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 155)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Example for level 155 with numposrequired[155] = 0: the first check completes
                // the level at once.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[155];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 156)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[156];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 157)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[157];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 158)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[158];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 159)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[159];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 160)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // For level 160, currentlvl must be lvls[160], with child 0 carrying the picture
                // renderer and child 1 holding the pieces.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[160];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 161)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[161];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 162)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[162];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 163)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[163];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 164)
        {
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 164 needs 165 sprites in completephotos.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[164];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 165)
        {
            // This is the last branch, for index 165. The chain covers indices 0 to 165 only, so
            // if lvls holds more than 166 roots, nextbutton can reach an index that no branch
            // matches, and completion checks there leave the level as it is.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Level 165 needs completephotos and numposrequired to hold 166 entries each.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[165];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                // The final level uses the same completion sound "2" as all the others.
                FindObjectOfType<manageraudio>().play("2");
                // This is the last call in the chain. An index that matches no branch reaches none
                // of these steps.
                parametre.trueanswerbutton();
            }
        }
    }

    /// <summary>
    /// Requests a video through ADManager, passing a lambda first and null second. The lambda
    /// reveals all pieces of the level by enabling their SpriteRenderers. Nothing here changes
    /// numcurrenttruepos or trueanswer, so revealing the pieces does not by itself complete the
    /// level.
    /// </summary>
    public void rewardbutton()
    {
        // The lambda reads currentlvl when it runs, not when the button was pressed, because it
        // captures this rather than a copy of the field. If the level changes before the callback
        // fires, the pieces of the new level are the ones revealed.
        ADManager._instance.showVideo(() =>
        {
            // childCount is read once into count before the loop starts, and piece then walks 0 to
            // count - 1. For example, 4 pieces under child 1 give piece = 0, 1, 2, 3 and enable all
            // four renderers. If child 1 has no children, the loop body never runs and the video
            // reveals nothing.
            for (int count = currentlvl.transform.GetChild(1).gameObject.transform.childCount, piece = 0; piece < count; piece++)
            {
                // Each piece needs a SpriteRenderer. Only the renderer's enabled flag is set, so
                // the piece GameObjects are not activated here, and pieces that are already
                // enabled stay enabled.
                currentlvl.transform.GetChild(1).gameObject.transform.GetChild(piece).gameObject.GetComponent<SpriteRenderer>().enabled = true;
            }
        }, null);
    }

    /// <summary>
    /// Advances to the next level. It checks only cannext and the list bound, not
    /// numcurrenttruepos. Example with 10 roots (Count 10): at index 8 it moves to 9 and saves 9,
    /// while at index 9 it is refused because 9 &lt; 9 is false. With an empty lvls, Count - 1 is
    /// -1 and every tap is refused.
    /// </summary>
    public void nextbutton()
    {
        // cannext gates the advance and is cleared on entry. Repeated taps therefore move forward
        // at most one level for as long as it stays false. The last level has no next one, so
        // there the advance is refused too.
        if (cannext && numcurrentlvl < lvls.Count - 1)
        {
            // The gate is closed before any other step. In this class only Start sets it back to
            // true, so later taps during this scene load fail the check above.
            cannext = false;
            // numsuccessads is reset only when the level changes, so a refused tap does not re-arm
            // the success ad for a level already solved.
            numsuccessads = 0;
            // The old root is hidden while numcurrentlvl still holds the old index. Doing this
            // after the increment would hide the new level instead.
            lvls[numcurrentlvl].SetActive(false);
            // Example: moving from 3 to 4 means every per-level list must now have an index 4.
            numcurrentlvl++;
            // The placement counter starts over, so the new level's target is compared only with
            // its own placements. Without this reset, a counter of 5 carried over from the
            // previous level would already meet a new target of 4.
            numcurrenttruepos = 0;
            // Saves progress under the key Start reads, so a reload resumes at the new level. The
            // value is written before the new root is shown.
            PlayerPrefs.SetInt("currentlvl", numcurrentlvl);
            // The number sprite is taken from the new index, which is why this call must come
            // after the increment.
            changenumlvl();
            // lvls needs an entry at the new index. Indexing past the end of a List throws
            // ArgumentOutOfRangeException. The same holds for lvlnum in changenumlvl on the
            // line above.
            lvls[numcurrentlvl].SetActive(true);
            // The cached reference has to follow the activation, because managercurrentlvl and
            // rewardbutton reach the picture and pieces through it.
            currentlvl = lvls[numcurrentlvl];
            // parametre is told about an advance as well as about a completion; both cases make
            // the same call.
            parametre.trueanswerbutton();
            // Hiding the badge lets the next completion show it again, which is the change
            // Update's ad check looks for. Without this, the ad would fire at once on the new
            // level because numsuccessads was reset above.
            truelogo.SetActive(false);
            // The advance sound is "3", separate from the completion sound "2".
            FindObjectOfType<manageraudio>().play("3");
            // A showInsert call follows every successful advance, in addition to the one in Start
            // and the one Update makes on completion. A refused tap skips it.
            ADManager._instance.showInsert();
        }
    }

}
