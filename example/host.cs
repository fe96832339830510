/*
 * Drives the scene from text. run builds a scene, prints the command list, then shows the first
 * screen through a step with no command. Each later line is trimmed and passed to step, which maps
 * it onto the scene through tap, runs one Engine.Frame so the behaviours' Update methods can
 * react, and prints six screen lines with show. The loop ends at the end of input or at "quit",
 * which prints nothing.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;

// The start: does the engine's part. It builds the scene, runs Awake and Start, turns each typed
// command into the tap it stands for, runs one frame and prints what the screen would show.
public class host
{

    /// <summary>
    /// Plays on the console; run takes any reader and writer, so the tests can feed commands as a
    /// string and read the screen back.
    /// </summary>
    static void Main()
    {
        run(Console.In, Console.Out);
    }

    public static void run(TextReader input, TextWriter output)
    {
        scene game = new scene();
        output.WriteLine("commands: found, reward, next, reset, settings, help, music, sound, quit");
        // A null command skips tap, so this first step is only a frame: every behaviour gets Awake
        // and then Start before any command is read.
        step(game, output, null);
        for (string command = input.ReadLine(); command != null && command.Trim() != "quit"; command = input.ReadLine())
        {
            step(game, output, command.Trim());
        }
    }

    // one tap, one frame, the screen; as in Unity, a fault is reported and play goes on
    static void step(scene game, TextWriter output, string command)
    {
        try
        {
            // An unknown command returns before the frame, so it runs no frame and prints no
            // screen, only this one line.
            if (command != null && !tap(game, command))
            {
                output.WriteLine("unknown command: " + command);
                return;
            }
            // The frame comes after the tap so that the Update methods see what the tap just set,
            // such as the found count and flag.
            Engine.Frame();
            show(game, output);
        }
        catch (Exception e)
        {
            output.WriteLine("error: " + e.Message);
        }
    }

    static bool tap(scene game, string command)
    {
        switch (command)
        {
            case "found":
                // the player taps a difference
                game.manager.numcurrenttruepos++;
                game.manager.trueanswer = true;
                break;
            case "reward":
                game.manager.rewardbutton();
                break;
            case "next":
                game.manager.nextbutton();
                break;
            case "reset":
                // the answer panel fires this as it closes
                game.reset.nextbuttonreset();
                break;
            case "settings":
                game.parametre.parametrebutton();
                break;
            case "help":
                game.parametre.trueanswerbutton();
                break;
            case "music":
                game.parametre.musicbutton();
                break;
            case "sound":
                game.parametre.soundbutton();
                break;
            default:
                return false;
        }
        return true;
    }

    static void show(scene game, TextWriter output)
    {
        managergaming manager = game.manager;
        // Instantiate names each copy after its template plus "(Clone)", and copies stay in
        // Engine.objects until a new scene clears it, so this count grows over a session and does
        // not restart with each level.
        GameObject[] stars = Engine.objects.Where(o => o.name == manager.particlestars.name + "(Clone)").ToArray();
        // Child 0 of a level holds the photo's sprite and child 1 holds the marks, so that
        // childCount is the number of differences on the level.
        output.WriteLine("level " + manager.numoflvl.sprite.name + ", photo " + manager.currentlvl.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name + ", marks shown " + game.marksshown() + " of " + manager.currentlvl.transform.GetChild(1).childCount);
        output.WriteLine("badge " + (manager.truelogo.activeInHierarchy ? "shown" : "hidden") + ", stars " + stars.Length + (stars.Length > 0 ? " last at " + stars.Last().transform.position : ""));
        output.WriteLine("settings panel " + panel(game.parametre.parametreanim) + "; answer panel " + panel(game.parametre.helpanim));
        output.WriteLine("icons " + game.parametre.musicimage.sprite.name + ", " + game.parametre.soundimage.sprite.name);
        output.WriteLine("sounds " + string.Join(", ", game.audio.sounds.Select(s => s.name + (s.source.isPlaying ? " playing" : " stopped") + (s.source.mute ? " muted" : ""))));
        // These counters are static and run never resets them, so they add up across every run in
        // one process.
        output.WriteLine("ads " + AdNetwork.Interstitials + " interstitials, " + AdNetwork.RewardedVideos + " rewarded videos");
    }

    static string panel(Animator animator)
    {
        // GetBool gives false for a parameter that was never set, so an untouched panel shows
        // False for both.
        return "first " + animator.GetBool("first") + ", close " + animator.GetBool("close");
    }
}
