/*
 * Tests that play the game through a Session by typed commands ("wait" seconds, "tap", "down",
 * "up" and "show" an object) and compare what it prints, then check the shared `variables`,
 * `PlayerPrefs` and `Host` state that the game leaves behind. Session.AtMenu writes the given
 * saves to PlayerPrefs before the one-second splash ends, so the menu starts with them already
 * read. Timings are chosen to fall just before or just after a switch: the splash ends at one
 * second, menu moves take 0.1 second, and the load screen switches between 2.26 and 2.32 seconds
 * after a level is tapped.
 */
using UnityEngine;
using Xunit;

// The game's menus and store, played from the example.
public class MenuTests
{
    [Fact]
    public void NewPlayerReachesLevelOneThroughTheMenuAndTheLoadScreen()
    {
        var session = new Session();
        // After the Level1 tap, 2.2 seconds is still short of the load screen's switch, so Player
        // is not found yet; the further 0.2 seconds in the next call crosses it.
        var played = session.Do("wait 1.1", "tap Play", "wait 0.1", "tap Level1", "wait 2.2", "show Player");
        Assert.Equal("scene: PA - Main Menu\nscene: PA - Load Game\nPlayer: not found\n", played);
        Assert.StartsWith("scene: level_1\nPlayer ", session.Do("wait 0.2", "show Player"));
    }

    [Fact]
    public void SplashWaitsASecondAndTheStateObjectLivesThroughEveryLoad()
    {
        var session = new Session();
        // 0.9 seconds prints nothing, and the next 0.1 seconds brings the total to 1.0, which is
        // when the splash gives way to the menu.
        Assert.Equal("", session.Do("wait 0.9"));
        Assert.Equal("scene: PA - Main Menu\n", session.Do("wait 0.1"));
        session.Do("tap Endless", "wait 2.2");
        // 2.2 + 0.06 = 2.26 seconds after the tap is still on the load screen, while another 0.06
        // (2.32) reaches the map, where State is still found.
        Assert.Equal("", session.Do("wait 0.06"));
        Assert.StartsWith("scene: level_endless\nState ", session.Do("wait 0.06", "show State"));
    }

    [Fact]
    public void VariablesHoldWhatWasSavedOnceTheMenuStarts()
    {
        // No pa_save_skin1 is written, so skin1 reads 0, and pa_save becomes currentMaxLevel.
        Session.AtMenu(("pa_save_distance", 42.5f), ("pa_save_money", 40), ("pa_save_skin", 2), ("pa_save_skin2", 1),
            ("pa_save_stars3", 2), ("pa_save", 4));
        Assert.Equal((40, 2, 1, 0, 2, 4), (variables.money, variables.skin, variables.skin2, variables.skin1, variables.stars3, variables.currentMaxLevel));
        Assert.Equal(42.5f, variables.bestDistance);
    }

    [Fact]
    public void PlayStoreAndBackSwitchMenusAndTheCamera()
    {
        var session = Session.AtMenu();
        session.Do("tap Play", "wait 0.1");
        Assert.Contains("Camera.fieldOfView=50", session.Show("Main Camera"));
        Assert.Contains("CanvasGroup.alpha=0 ", session.Show("Menu1"));
        // Store is blocked while the level menu is shown, so the store can only be opened after
        // Back.
        Assert.Equal("Store: blocked\n", session.Do("tap Store"));
        session.Do("tap Next", "tap Back", "wait 0.1", "tap Store", "wait 0.1");
        Assert.Contains("Camera.fieldOfView=10", session.Show("Main Camera"));
        Assert.Contains("CanvasGroup.alpha=1 ", session.Show("Menu3"));
        session.Do("tap SkinNext", "tap StoreBack", "wait 0.1");
        Assert.Contains("Camera.fieldOfView=60", session.Show("Main Camera"));
        // Although Next and SkinNext were tapped, the page reads 1 and the skin 0 once StoreBack
        // has returned to the main menu.
        Assert.Equal((1, 1, 0), (variables.currentMenu, variables.currentPage, variables.currentSkin));
    }

    [Fact]
    public void PageArrowsShowOnePageAndHideAtTheEnds()
    {
        var session = Session.AtMenu();
        session.Do("tap Play", "wait 0.1");
        // Prev is blocked on page 1 and Next on page 3, the last page, so two Next taps are as far
        // as the pages go.
        Assert.Equal("Prev: blocked\n", session.Do("tap Prev"));
        session.Do("tap Next", "wait 0.1");
        Assert.Contains("CanvasGroup.alpha=0 ", session.Show("Page1"));
        Assert.Contains("CanvasGroup.alpha=1 ", session.Show("Page2"));
        Assert.Contains("CanvasGroup.alpha=1 ", session.Show("Prev"));
        session.Do("tap Next", "wait 0.1");
        Assert.Equal("Next: blocked\n", session.Do("tap Next"));
        Assert.Equal(3, variables.currentPage);
    }

    [Fact]
    public void LevelsAboveTheHighestReachedAreLockedAndStarsShowAsLetters()
    {
        // pa_save 3 opens levels 1 to 3, and the star counts 3, 1 and 2 are shown as AAA, A and
        // AA.
        var session = Session.AtMenu(("pa_save", 3), ("pa_save_stars1", 3), ("pa_save_stars2", 1), ("pa_save_stars3", 2));
        session.Do("tap Play", "wait 0.1");
        Assert.Equal("Level4: blocked\n", session.Do("tap Level4"));
        Assert.Contains("CanvasGroup.alpha=0.65 ", session.Show("Level4"));
        Assert.Contains("Text.text=AAA", session.Show("Level1"));
        Assert.Contains("Text.text=A\n", session.Show("Level2"));
        Assert.Contains("CanvasGroup.alpha=1 CanvasGroup.interactable=true CanvasGroup.blocksRaycasts=true Text.text=AA\n", session.Show("Level3"));
    }

    [Fact]
    public void ALevelButtonGrowsOnPressAndLeadsThroughTheLoadScreenToItsMap()
    {
        var session = Session.AtMenu(("pa_save", 15));
        // Two Next taps reach page 3, which holds Level13, and pa_save 15 keeps it open; "down"
        // presses without releasing, so the grown size can be read before "up".
        session.Do("tap Play", "wait 0.1", "tap Next", "wait 0.1", "tap Next", "wait 0.1", "down Level13");
        Assert.Contains("sizeDelta=(905, 102)", session.Show("Level13"));
        Assert.Contains("sizeDelta=(56, 82)", session.Show("Level13Digit3"));
        Assert.Contains("isPlaying=true", session.Show("PressedAudio"));
        Assert.Equal("scene: PA - Load Game\n", session.Do("up Level13", "wait 2.2"));
        // As with the other loads, 2.2 seconds after release is still the load screen and 2.32
        // reaches level_13.
        Assert.Equal("scene: level_13\n", session.Do("wait 0.12"));
    }

    [Fact]
    public void EndlessButtonLeadsToTheEndlessMap()
    {
        var session = Session.AtMenu();
        // 2.4 seconds covers both the move to the load screen and the move to the map.
        Assert.Equal("scene: PA - Load Game\nscene: level_endless\n", session.Do("tap Endless", "wait 2.4"));
    }

    [Fact]
    public void QuitEndsTheProgramAfterATenthOfASecond()
    {
        var session = Session.AtMenu();
        // 0.08 seconds prints nothing and 0.12 prints quit, so the quit happens at 0.1 seconds.
        Assert.Equal("", session.Do("tap Quit", "wait 0.08"));
        Assert.Equal("quit\n", session.Do("wait 0.04"));
        Assert.True(Host.quit);
    }

    [Fact]
    public void MusicOffSilencesTheMusicSwapsTheIconsAndHoldsInALevel()
    {
        var session = Session.AtMenu();
        // Tapping MusicOn turns the music off, so MusicOn is then blocked, the volume stays 0
        // inside a level, and MusicOff back at the menu restores 0.5.
        session.Do("tap MusicOn", "wait 0.1");
        Assert.Contains("AudioSource.volume=0 ", session.Show("Music"));
        Assert.Contains("CanvasGroup.alpha=1 ", session.Show("MusicOff"));
        Assert.Equal("MusicOn: blocked\n", session.Do("tap MusicOn"));
        session.Do("tap Play", "wait 0.1", "tap Level1", "wait 2.4");
        Assert.Contains("AudioSource.volume=0 ", session.Show("Music"));
        session.Do("tap PauseButton", "wait 0.1", "tap PauseMainMenu", "wait 2.4", "tap MusicOff", "wait 0.1");
        Assert.Contains("AudioSource.volume=0.5 ", session.Show("Music"));
    }

    [Fact]
    public void MenuAnimationsRunAndTheFirstStartFadeComesOnce()
    {
        var session = Session.AtMenu();
        // Fade is read just after the menu starts, and the animation values after one more second;
        // two further seconds remove Fade and Hint.
        Assert.Contains("CanvasGroup.alpha=0.9", session.Show("Fade"));
        session.Do("wait 1");
        Assert.Contains("RectTransform.sizeDelta=(695", session.Show("Logo"));
        Assert.Contains("Transform.localScale=(1.03", session.Show("Poop"));
        Assert.Contains("Transform.rotation=(0, 0, 110)", session.Show("Windmill"));
        Assert.Contains("CanvasGroup.alpha=0.96", session.Show("TapMessage"));
        Assert.Equal("Fade: not found\nHint: not found\n", session.Do("wait 2", "show Fade", "show Hint"));
        session.Do("tap Endless", "wait 2.4", "tap PauseButton", "wait 0.1", "tap PauseMainMenu", "wait 2.4");
        // Returning to the menu from a level does not bring Fade back, even at 0.02 seconds.
        Assert.Equal("Fade: not found\n", session.Do("wait 0.02", "show Fade"));
    }

    [Fact]
    public void StoreShowsEachSkinWithItsPriceAndDimsWhatIsUnaffordable()
    {
        // With 20 money, skin1 at 15 stays at full alpha, while skin2 at 30 is dimmed to 0.5.
        var session = Session.AtMenu(("pa_save_money", 20));
        session.Do("tap Store", "wait 0.1", "tap SkinNext", "wait 0.1");
        Assert.Contains("RawImage.texture=skin1 CanvasGroup.alpha=1 ", session.Show("Skin"));
        Assert.Contains("Text.text=15", session.Show("Price"));
        Assert.Contains("RawImage.color=RGBA(0, 0, 0, 147)", session.Show("PriceStar"));
        Assert.Contains("Text.text=20", session.Show("Money"));
        session.Do("tap SkinNext", "wait 0.1");
        Assert.Contains("RawImage.texture=skin2 CanvasGroup.alpha=0.5 ", session.Show("Skin"));
        Assert.Contains("Text.text=30", session.Show("Price"));
    }

    [Fact]
    public void BuyingASkinTakesItsPriceAndSavesIt()
    {
        var session = Session.AtMenu(("pa_save_money", 50));
        // Two SkinNext taps reach skin2, priced 30, so 50 drops to 20 and pa_save_skin2 is set to
        // 1.
        session.Do("tap Store", "wait 0.1", "tap SkinNext", "tap SkinNext", "wait 0.1", "tap Buy", "wait 0.1");
        Assert.Equal((20, 1), (PlayerPrefs.GetInt("pa_save_money"), PlayerPrefs.GetInt("pa_save_skin2")));
        Assert.Contains("isPlaying=true", session.Show("BuyAudio"));
        Assert.Contains("Text.text=\n", session.Show("Price"));
        Assert.Equal("Buy: blocked\n", session.Do("tap Buy"));
    }

    [Theory]
    [InlineData(1, 14, 0, false)]
    [InlineData(1, 15, 0, true)]
    [InlineData(1, 99, 1, false)]
    [InlineData(8, 145, 0, true)]
    [InlineData(0, 99, 0, false)]
    public void BuyIsTouchableOnlyForAnAffordableSkinNotOwned(int skin, int money, int owned, bool touchable)
    {
        var session = Session.AtMenu(("pa_save_money", money), ("pa_save_skin" + skin, owned));
        session.Do("tap Store", "wait 0.1");
        // Each SkinNext tap moves the store one skin on from skin 0, so the loop lands on the
        // chosen skin.
        for (var i = 0; i < skin; i++)
            session.Do("tap SkinNext");
        var tapped = session.Do("wait 0.1", "tap Buy", "wait 0.1");
        Assert.Equal(touchable ? "" : "Buy: blocked\n", tapped);
        // In every touchable row the money equals the price, so a purchase leaves 0, while a
        // blocked tap leaves the money unchanged.
        Assert.Equal(touchable ? 0 : money, variables.money);
    }

    [Fact]
    public void AnEquippedSkinIsSavedAndWornInTheLevels()
    {
        var session = Session.AtMenu(("pa_save_skin1", 1), ("pa_save_skin3", 1));
        // Three SkinNext taps reach skin3, which pa_save_skin3 marks as owned.
        session.Do("tap Store", "wait 0.1", "tap SkinNext", "tap SkinNext", "tap SkinNext", "wait 0.1", "tap Equip", "wait 0.1");
        Assert.Equal(3, PlayerPrefs.GetInt("pa_save_skin"));
        Assert.Equal("Equip: blocked\n", session.Do("tap Equip"));
        session.Do("tap StoreBack", "wait 0.1", "tap Play", "wait 0.1", "tap Level1", "wait 2.4");
        Assert.Contains("SpriteRenderer.sprite=skin3 ", session.Show("Player"));
    }

    [Theory]
    [InlineData(1, 0, 0, false)]
    [InlineData(1, 1, 0, true)]
    [InlineData(1, 1, 1, false)]
    [InlineData(0, 0, 2, true)]
    [InlineData(0, 0, 0, false)]
    public void EquipIsTouchableOnlyForAnOwnedSkinNotWorn(int skin, int owned, int worn, bool touchable)
    {
        // Skin 0 has no ownership key written yet can still be equipped when another skin is worn,
        // as the fourth row shows.
        var session = Session.AtMenu(("pa_save_skin1", owned), ("pa_save_skin2", 1), ("pa_save_skin", worn));
        session.Do("tap Store", "wait 0.1");
        for (var i = 0; i < skin; i++)
            session.Do("tap SkinNext");
        var tapped = session.Do("wait 0.1", "tap Equip");
        Assert.Equal(touchable ? "" : "Equip: blocked\n", tapped);
        // A successful Equip makes the shown skin the worn one; a blocked tap leaves the saved
        // skin as it was.
        Assert.Equal(touchable ? skin : worn, variables.skin);
    }
}
