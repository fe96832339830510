/*
 * Checks the game's behaviour through the scene built in example/scene.cs, either by calling the
 * scripts' button methods directly or by feeding host.run a command string. xUnit builds a new
 * instance for each test, so the constructor gives each test its own PlayerPrefs file and zeroes
 * AdNetwork's static counters and switch, which would otherwise carry over between tests. The
 * helpers mirror the host: launch runs the first frame, and found and next each change the state
 * and then run one frame.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test plays the example's scene, with its own saved progress and a fresh ad count.
public class gametests : IDisposable
{

    public gametests()
    {
        // A new GUID path per test keeps saved progress apart, so every test starts on level 1
        // unless it saves progress itself.
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "gametests-" + Guid.NewGuid() + ".txt");
        AdNetwork.Interstitials = 0;
        AdNetwork.RewardedVideos = 0;
        AdNetwork.NoVideo = false;
    }

    public void Dispose()
    {
        // File.Delete does not throw when the file was never written.
        File.Delete(PlayerPrefs.FilePath);
    }

    static scene launch()
    {
        scene game = new scene();
        // This frame runs Awake and Start; by the assertions below, Start asks for one
        // interstitial.
        Engine.Frame();
        return game;
    }

    // the player taps a difference, then a frame runs
    static void found(scene game)
    {
        game.manager.numcurrenttruepos++;
        game.manager.trueanswer = true;
        Engine.Frame();
    }

    static void next(scene game)
    {
        game.manager.nextbutton();
        Engine.Frame();
    }

    // three presses of a panel's button: it opens, closes, then opens again
    static void cycle(Action press, Animator panel)
    {
        press();
        Assert.True(panel.GetBool("first"));
        Assert.False(panel.GetBool("close"));
        press();
        Assert.True(panel.GetBool("close"));
        press();
        Assert.False(panel.GetBool("close"));
    }

    static string[] play(string commands)
    {
        StringWriter output = new StringWriter();
        host.run(new StringReader(commands), output);
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void host_plays_a_level_through_next_and_a_reset_next_and_resumes_after_a_restart()
    {
        // With the initial screen counted as command 0, the screens start at 1, 7, 13, 19, 25, 31,
        // 37, 43 and 49; quit adds none.
        string[] screen = play("found\nfound\nnext\nnext\nreset\nnext\nreset\nnext\nquit\n");

        Assert.Equal("level lvl1, photo photo1, marks shown 0 of 2", screen[1]);
        // the second find solves the first level
        Assert.Equal("level lvl1, photo photo1done, marks shown 0 of 2", screen[13]);
        // The star appears at level 1's first mark, (1, 1, 0).
        Assert.Equal("badge shown, stars 1 last at (1, 1, 0)", screen[14]);
        Assert.Equal("settings panel first False, close False; answer panel first True, close False", screen[15]);
        Assert.Equal("sounds theme playing, 2 playing, 3 stopped", screen[17]);
        Assert.Equal("ads 2 interstitials, 0 rewarded videos", screen[18]);
        // next, then a second next that is refused
        Assert.Equal("level lvl2, photo photo2, marks shown 0 of 3", screen[19]);
        Assert.Equal("badge hidden, stars 1 last at (1, 1, 0)", screen[20]);
        Assert.Equal("sounds theme playing, 2 playing, 3 playing", screen[23]);
        Assert.Equal("ads 3 interstitials, 0 rewarded videos", screen[24]);
        // The second next repeats the screen after the first exactly, so it moved nothing and
        // asked for no ad.
        Assert.Equal(screen.Skip(19).Take(6), screen.Skip(25).Take(6));
        // the reset re-arms next, which then shows the third level
        Assert.Equal(screen.Skip(19).Take(6), screen.Skip(31).Take(6));
        Assert.Equal("level lvl3, photo photo3, marks shown 0 of 3", screen[37]);
        // the third level is the last, so a next from it changes nothing
        Assert.Equal(screen.Skip(37).Take(6), screen.Skip(49).Take(6));

        // A second run with the same PlayerPrefs file opens on level 3, so the progress saved by
        // the first run is loaded.
        Assert.Equal("level lvl3, photo photo3, marks shown 0 of 3", play("quit\n")[1]);
    }

    [Fact]
    public void success_interstitial_is_asked_once_per_solved_level()
    {
        scene game = launch();
        Assert.Equal(1, AdNetwork.Interstitials);
        found(game);
        found(game);
        // Extra frames after a solve ask for no further interstitial.
        Engine.Frame();
        Engine.Frame();
        Assert.Equal(2, AdNetwork.Interstitials);

        next(game);
        Assert.Equal(3, AdNetwork.Interstitials);
        found(game);
        found(game);
        found(game);
        Engine.Frame();
        Assert.Equal(4, AdNetwork.Interstitials);
    }

    [Fact]
    public void reward_reveals_every_mark_only_when_the_video_completes()
    {
        scene game = launch();
        // With NoVideo set, the video fails at once, so the reward action never runs.
        AdNetwork.NoVideo = true;
        game.manager.rewardbutton();
        Assert.Equal(0, game.marksshown());

        AdNetwork.NoVideo = false;
        game.manager.rewardbutton();
        Assert.Equal(2, game.marksshown());
        // Both requests reached the network, whether they failed or completed.
        Assert.Equal(2, AdNetwork.RewardedVideos);
    }

    [Fact]
    public void settings_button_opens_closes_and_reopens_with_an_interstitial_each_press()
    {
        scene game = launch();
        cycle(game.parametre.parametrebutton, game.parametre.parametreanim);
        // One interstitial from launch plus one for each of the three presses.
        Assert.Equal(4, AdNetwork.Interstitials);
    }

    [Fact]
    public void answer_panel_opens_closes_and_reopens_without_an_interstitial()
    {
        scene game = launch();
        cycle(game.parametre.trueanswerbutton, game.parametre.helpanim);
        Assert.Equal(1, AdNetwork.Interstitials);
    }

    [Fact]
    public void music_and_sound_switches_mute_their_own_sounds_and_a_sounds_own_mute_stays()
    {
        // No frame has run yet, so the mute set below is in place before Awake copies it to its
        // source.
        scene game = new scene();
        game.audio.sounds[2].mute = true;
        Engine.Frame();
        parametrescript parametre = game.parametre;
        Func<bool[]> muted = () => game.audio.sounds.Select(s => s.source.mute).ToArray();

        parametre.musicbutton();
        Engine.Frame();
        Assert.True(game.audio.mutingmusic);
        Assert.Equal("musicoff", parametre.musicimage.sprite.name);
        // Only the looping theme follows the music switch; the third sound stays muted by its own
        // flag.
        Assert.Equal(new[] { true, false, true }, muted());

        parametre.soundbutton();
        Engine.Frame();
        Assert.True(game.audio.mutingsound);
        Assert.Equal("soundoff", parametre.soundimage.sprite.name);
        Assert.Equal(new[] { true, true, true }, muted());

        parametre.musicbutton();
        parametre.soundbutton();
        Engine.Frame();
        Assert.False(game.audio.mutingmusic || game.audio.mutingsound);
        Assert.Equal("musicon", parametre.musicimage.sprite.name);
        Assert.Equal("soundon", parametre.soundimage.sprite.name);
        // With both switches off again, the third sound is still muted, because its own mute is
        // combined with the switches rather than replaced by them.
        Assert.Equal(new[] { false, false, true }, muted());
    }

    [Fact]
    public void each_sound_plays_its_own_clip_at_launch_solve_and_next()
    {
        scene game = launch();
        // A looping source is labelled " looping", so the list shows both which clips played and
        // how.
        Func<string[]> playing = () => game.audio.sounds.Where(s => s.source.isPlaying).Select(s => s.source.clip.name + (s.source.loop ? " looping" : "")).ToArray();
        Assert.Equal(new[] { "theme looping" }, playing());
        found(game);
        found(game);
        Assert.Equal(new[] { "theme looping", "2" }, playing());
        next(game);
        Assert.Equal(new[] { "theme looping", "2", "3" }, playing());
    }

    [Fact]
    public void after_next_a_level_is_solved_only_by_its_own_count_of_differences()
    {
        scene game = launch();
        found(game);
        Assert.False(game.manager.truelogo.activeSelf);
        found(game);
        Assert.True(game.manager.truelogo.activeSelf);

        next(game);
        // Level 2 needs three finds, so two finds leave the badge hidden.
        found(game);
        found(game);
        Assert.False(game.manager.truelogo.activeSelf);
        found(game);
        Assert.True(game.manager.truelogo.activeSelf);
    }
}
