/*
 * Plays the level maps and the endless mode through the example's typed commands. Each test opens
 * a session on one map, with optional PlayerPrefs values to start from. It sends commands, where
 * one frame is Host.step, 0.02 s, so "wait 1" runs 50 frames. It then checks the scene's printed
 * text, the scripts' static fields and the saves. The command output is compared as text, so scene
 * loads show up as the "scene: NAME" lines that Build writes.
 */
using UnityEngine;
using Xunit;

// The game's level maps and endless mode, played from the example.
public class LevelTests
{
    /// <summary>
    /// World x of the first scene object of that name; Transform.position adds up the parents'
    /// offsets, and a missing object throws here rather than returning a value.
    /// </summary>
    static float X(string name) => GameObject.Find(name).transform.position.x;

    /// <summary>
    /// One jump per landing: the second tap, made in the air after "exit Feet Ground", must not
    /// jump again. After a new landing a tap leaves poop_jump.timer at exactly 0.6.
    /// </summary>
    [Fact]
    public void ATapJumpsOnceUntilTheFeetLandAgain()
    {
        var session = Session.Playing("Level1");
        session.Do("enter Feet Ground", "tap JumpArea");
        // Show joins "Type.member=value" pairs with spaces, so ".*" skips the members printed
        // between the velocity, the clip and isPlaying.
        Assert.Matches(@"Rigidbody.velocity=\(0, 20, 0\) .* AudioSource.clip=jump[1-9] .* AudioSource.isPlaying=true", session.Show("Player"));
        session.Do("exit Feet Ground", "wait 0.2", "tap JumpArea");
        Assert.InRange(poop_jump.timer, 0.39f, 0.41f);
        Assert.Contains("localScale=(0.44, 0.4, 0.44)", session.Show("Player"));
        // The landing sound's pitch is expected to be drawn from 0.95 to 1.5 and to differ from 1,
        // so it is checked as a range rather than a value.
        var pitch = GameObject.Find("Land").GetComponent<AudioSource>().pitch;
        Assert.True(pitch >= 0.95f && pitch <= 1.5f && pitch != 1, $"Land pitch {pitch}");
        session.Do("enter Feet Ground");
        Assert.Contains("isPlaying=true", session.Show("Land"));
        session.Do("tap JumpArea");
        Assert.Equal(0.6f, poop_jump.timer);
    }

    [Fact]
    public void CameraAndObstaclesScrollAtThirtyAndStopAtTheFinish()
    {
        var session = Session.Playing("Level1");
        var (camera, obstacle) = (X("Main Camera"), X("Obstacle1"));
        session.Do("wait 1");
        // 50 frames in one second: the camera gains 30 and the obstacle loses 30; the third
        // argument compares to one decimal place.
        Assert.Equal(30, X("Main Camera") - camera, 1);
        Assert.Equal(-30, X("Obstacle1") - obstacle, 1);
        // The 0.1 s wait lets the finish take effect before the positions are read; after it, a
        // further second must move nothing.
        session.Do("enter Player FinishLine", "wait 0.1");
        (camera, obstacle) = (X("Main Camera"), X("Obstacle1"));
        session.Do("wait 1");
        Assert.Equal((camera, obstacle), (X("Main Camera"), X("Obstacle1")));
    }

    [Fact]
    public void BushesSpawnAndVanishAfterThreeSeconds()
    {
        var session = Session.Playing("Endless");
        // The first bush clone exists 0.1 s in, and at 3.0 s the same object is still there. By
        // 3.2 s the object found under that name is a different one.
        Assert.StartsWith("Bush(Clone) ", session.Do("wait 0.1", "show Bush(Clone)"));
        var bush = GameObject.Find("Bush(Clone)");
        session.Do("wait 2.9");
        Assert.Same(bush, GameObject.Find("Bush(Clone)"));
        session.Do("wait 0.2");
        Assert.NotSame(bush, GameObject.Find("Bush(Clone)"));
    }

    [Fact]
    public void JumpBoostAndSlowMotionChangeThePlayerForSixSeconds()
    {
        // Level 2 is opened with pa_save at 2. A boost jump gives velocity 30 against a force of
        // -50, and a slow-motion jump gives 14 against -17. With slow motion the camera covers 15
        // in a second instead of 30.
        var session = Session.Playing("Level2", ("pa_save", 2));
        session.Do("enter Player JumpBoost", "wait 0.1", "enter Feet Ground", "tap JumpArea");
        Assert.Contains("SpriteRenderer.color=RGBA(220, 255, 0, 255)", session.Show("Player"));
        Assert.Contains("Rigidbody.velocity=(0, 30, 0) ConstantForce.force=(0, -50, 0)", session.Show("Player"));
        Assert.Contains("MeshRenderer.enabled=false BoxCollider.enabled=false", session.Show("JumpBoost"));
        Assert.Contains("isPlaying=true", session.Show("PowerJump"));
        // The 6 s wait ends the jump boost, so the pickup's renderer and collider are back on
        // before slow motion is taken.
        session.Do("wait 6", "enter Player SlowMotion", "wait 0.1", "enter Feet Ground", "tap JumpArea");
        Assert.Contains("MeshRenderer.enabled=true BoxCollider.enabled=true", session.Show("JumpBoost"));
        Assert.Contains("SpriteRenderer.color=RGBA(0, 181, 255, 255)", session.Show("Player"));
        Assert.Contains("Rigidbody.velocity=(0, 14, 0) ConstantForce.force=(0, -17, 0)", session.Show("Player"));
        Assert.Contains("AudioLowPassFilter.enabled=true", session.Show("Music"));
        var camera = X("Main Camera");
        session.Do("wait 1");
        Assert.Equal(15, X("Main Camera") - camera, 1);
    }

    [Fact]
    public void APowerUpLastsSixSecondsAndIsNotRenewedWhileActive()
    {
        var session = Session.Playing("Level1");
        // The second pickup at 3 s must not restart the 6 s: slow motion still holds at 5.9 s and
        // is off by 6.1 s.
        session.Do("enter Player SlowMotion", "wait 3", "enter Player SlowMotion", "wait 2.9");
        Assert.True(power_up_variables.slowMotion);
        session.Do("wait 0.2");
        Assert.False(power_up_variables.slowMotion);
        Assert.Contains("AudioLowPassFilter.enabled=false", session.Show("Music"));
    }

    [Fact]
    public void AnObstacleHitCountsOneDeathPerContact()
    {
        var session = Session.Playing("Level1");
        // Two enters without an exit are one contact and count one death. The hit also stops the
        // boost's sound and shakes the camera.
        session.Do("enter Player JumpBoost", "wait 0.1", "enter Player Obstacle1", "enter Player Obstacle1");
        Assert.Contains("isPlaying=true", session.Show("Death"));
        Assert.Contains("Animation.playing=camera_shake", session.Show("Main Camera"));
        Assert.Contains("isPlaying=false", session.Show("PowerJump"));
        Assert.Equal(1, variables.death);
        // An exit followed by a new enter counts as a second contact. Two deaths give two stars,
        // as in the table below.
        session.Do("exit Player Obstacle1", "enter Player Obstacle1", "wait 0.1");
        Assert.Equal((2, 2), (variables.death, variables.stars));
        Assert.False(power_up_variables.jumpBoost);
    }

    /// <summary>
    /// Only the listed edges are checked: 0 deaths keep 3 stars, 1 to 3 give 2, 4 to 6 give 1, and
    /// 7 give 0.
    /// </summary>
    [Theory]
    [InlineData(0, 3)]
    [InlineData(1, 2)]
    [InlineData(3, 2)]
    [InlineData(4, 1)]
    [InlineData(6, 1)]
    [InlineData(7, 0)]
    public void TheStarRatingFallsWithDeaths(int deaths, int stars)
    {
        var session = Session.Playing("Level1");
        variables.death = deaths;
        // A single frame is enough for the rating to follow the death count set directly above.
        session.Do("wait 0.02");
        Assert.Equal(stars, variables.stars);
    }

    [Fact]
    public void FinishingALevelSavesItsStarsAndMoneyAndShowsThePanel()
    {
        // Starting from 10 money, a clean finish of level 3 saves 3 stars for that level and 13
        // money, 10 + 3.
        var session = Session.Playing("Level3", ("pa_save", 3), ("pa_save_money", 10));
        session.Do("enter Player FinishLine");
        Assert.Contains("isPlaying=true", session.Show("FinishSound"));
        Assert.Equal((3, 13), (PlayerPrefs.GetInt("pa_save_stars3"), PlayerPrefs.GetInt("pa_save_money")));
        session.Do("wait 2");
        // Two seconds after the finish the panel is fully shown. The third star's colour has alpha
        // 210, the music has stopped and the player is out of the scene.
        Assert.Contains("CanvasGroup.alpha=1 ", session.Show("FinishPanel"));
        Assert.Contains("RawImage.color=RGBA(219, 216, 105, 210)", session.Show("Star3"));
        Assert.Contains("isPlaying=true", session.Show("Stars"));
        Assert.Contains("AudioSource.isPlaying=false", session.Show("Music"));
        Assert.Equal("Player: not found\n", session.Show("Player"));
    }

    /// <summary>
    /// Saved 2 with 0 deaths keeps 3 and saved 2 with 3 deaths keeps 2. Saved 3 with 1 death earns
    /// 2, but 3 is kept. Star 2 shows alpha 210 when at least two stars were earned, else 60.
    /// </summary>
    [Theory]
    [InlineData(2, 0, 3)]
    [InlineData(2, 3, 2)]
    [InlineData(3, 1, 3)]
    public void OnlyABetterStarRatingIsSaved(int saved, int deaths, int kept)
    {
        var session = Session.Playing("Level2", ("pa_save", 2), ("pa_save_stars2", saved));
        variables.death = deaths;
        session.Do("wait 0.02", "enter Player FinishLine", "wait 2");
        Assert.Equal(kept, PlayerPrefs.GetInt("pa_save_stars2"));
        Assert.Contains($"RawImage.color=RGBA(219, 216, 105, {(variables.stars >= 2 ? 210 : 60)})", session.Show("Star2"));
    }

    [Fact]
    public void FinishPanelButtonsUnlockAndLoadTheNextLevelOrTheMenu()
    {
        var session = Session.Playing("Level1");
        // Next on level 1 raises pa_save to 2. Within 2.4 s the game passes through the loading
        // scene into level_2, where the main-menu button raises it to 3.
        session.Do("enter Player FinishLine", "wait 0.1", "tap Next");
        Assert.Equal(2, PlayerPrefs.GetInt("pa_save"));
        Assert.Equal("scene: PA - Load Game\nscene: level_2\n", session.Do("wait 2.4"));
        session.Do("enter Player FinishLine", "wait 0.1", "tap FinishMainMenu");
        Assert.Equal(3, PlayerPrefs.GetInt("pa_save"));
        Assert.Equal("scene: PA - Load Game\nscene: PA - Main Menu\n", session.Do("wait 2.4"));
    }

    [Fact]
    public void PauseStopsTimeAndResumeOrMainMenuLeavesIt()
    {
        var session = Session.Playing("Level1");
        // Before pausing, the pause panel's CanvasGroup lets no raycast through, and Tap checks
        // the parents, so Resume is blocked.
        Assert.Equal("Resume: blocked\n", session.Do("tap Resume"));
        session.Do("tap PauseButton", "wait 0.1");
        // A timeScale of 0 makes Host.Frame's deltaTime 0, so Host.time stands still. The camera
        // does not move for the second that follows.
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("isPlaying=true", session.Show("PauseAudio"));
        Assert.Contains("CanvasGroup.alpha=1 ", session.Show("PausePanel"));
        // While paused, the HUD group blocks the jump area in the same way.
        Assert.Equal("JumpArea: blocked\n", session.Do("tap JumpArea"));
        Assert.Contains("AudioSource.isPlaying=false", session.Show("Music"));
        var camera = X("Main Camera");
        session.Do("wait 1");
        Assert.Equal(camera, X("Main Camera"));
        session.Do("tap Resume", "wait 0.1");
        Assert.Equal(1, Time.timeScale);
        Assert.Contains("AudioSource.isPlaying=true", session.Show("Music"));
        session.Do("tap PauseButton", "wait 0.1", "tap PauseMainMenu");
        Assert.Equal("scene: PA - Load Game\nscene: PA - Main Menu\n", session.Do("wait 2.4"));
    }

    [Fact]
    public void AnEndlessRunSpawnsObstaclesCountsDistanceAndEarnsAStarEveryTenSeconds()
    {
        var session = Session.Playing("Endless");
        session.Do("wait 3");
        // Prefabs are out of the scene, so the Block found is a child of a spawned copy. Only the
        // copy's top object gets "(Clone)", which the pattern checks along with its x from 50 to
        // 60.
        var obstacle = GameObject.Find("Block").transform.parent.gameObject;
        Assert.Matches(@"^Obstacle[1-4][1-5]\(Clone\)$", obstacle.name);
        Assert.InRange(obstacle.transform.position.x, 50, 60);
        // After 10 s in all, the distance reads 10m and one star has been earned.
        session.Do("wait 7");
        Assert.Contains("Text.text=10m", session.Show("Distance"));
        Assert.Equal(1, endless_earn_stars.stars);
    }

    [Fact]
    public void AnEndlessFailSavesANewBestAddsTheStarsAndRestartsAfterThreeSeconds()
    {
        // With a best of 5 and money 1, failing at about 20 s saves 20 as the best. Money becomes
        // 3, which is 1 plus the 2 stars shown as "+2".
        var session = Session.Playing("Endless", ("pa_save_distance", 5f), ("pa_save_money", 1));
        session.Do("wait 20.2", "enter Player Block", "wait 0.02");
        Assert.Equal((20, 3), ((int)PlayerPrefs.GetFloat("pa_save_distance"), PlayerPrefs.GetInt("pa_save_money")));
        Assert.Contains("Text.text=20m", session.Show("Last"));
        Assert.Contains("Text.text=+2 CanvasGroup.alpha=3.9", session.Show("Added"));
        // The fail clears the blocks and bushes and, for a new best, spawns confetti. After 3.2 s
        // the restarted run has a best mark and blocks again.
        Assert.Equal("Block: not found\nBush(Clone): not found\n", session.Do("show Block", "show Bush(Clone)"));
        Assert.StartsWith("Confetti(Clone) ", session.Show("Confetti(Clone)"));
        session.Do("wait 3.2");
        Assert.StartsWith("NewBestMark(Clone) ", session.Show("NewBestMark(Clone)"));
        Assert.StartsWith("Block ", session.Show("Block"));
    }

    [Fact]
    public void AnEndlessFailShortOfTheBestKeepsIt()
    {
        // A 3 m run against a saved best of 30 keeps 30. "Best" stays hidden and no confetti
        // appears.
        var session = Session.Playing("Endless", ("pa_save_distance", 30f));
        session.Do("wait 3", "enter Player Block", "wait 0.02");
        Assert.Equal(30, PlayerPrefs.GetFloat("pa_save_distance"));
        Assert.Contains("Text.text=3m CanvasGroup.alpha=1.9", session.Show("Last"));
        Assert.Contains("CanvasGroup.alpha=0 ", session.Show("Best"));
        Assert.Equal("Confetti(Clone): not found\n", session.Show("Confetti(Clone)"));
    }

    [Fact]
    public void TheGameFadesInCountsFramesAndRestoresTheVolume()
    {
        var session = Session.Playing("Level1");
        // Set after the session starts, so the Restore_Volume script has to bring the volume back
        // to 1 within the wait.
        AudioListener.volume = 0;
        Assert.Contains("CanvasGroup.alpha=0.9", session.Show("Fade"));
        session.Do("wait 2");
        // Text prints floats as "0.###", so the fade's alpha is checked as having gone just below
        // zero. The FPS text reads 50, one frame per 0.02 s.
        Assert.Contains("CanvasGroup.alpha=-0.0", session.Show("Fade"));
        Assert.Contains("Text.text=50", session.Show("FPS"));
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void OldScriptsRemoveTheirObjectsAndTheOldObstacleResetsTheCamera()
    {
        var session = Session.Playing("Level1");
        // These objects are built straight into the running scene: their scripts get Awake now and
        // Start at the next frame.
        new GameObject("Old10", typeof(obstacle_destroy));
        new GameObject("Old20", typeof(obstacle_destroy_2));
        new GameObject("OldObstacle", typeof(BoxCollider), typeof(collision_reset_old));
        // After 1 s, touching the old obstacle sets the camera's static x to -657.19 and counts
        // one death.
        session.Do("wait 1", "enter Player OldObstacle");
        Assert.Equal((-657.19f, 1), (camera_movement.x, variables.death));
        // The waits bring the total to 10.1 s, when Old10 is gone and Old20 is not. At 20.1 s
        // Old20 is gone too.
        session.Do("wait 9.1");
        Assert.Equal("Old10: not found\n", session.Show("Old10"));
        Assert.StartsWith("Old20 ", session.Show("Old20"));
        session.Do("wait 10");
        Assert.Equal("Old20: not found\n", session.Show("Old20"));
    }
}
