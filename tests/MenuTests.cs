using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void NewPlayerReachesLevelOneThroughTheMenuAndTheLoadScreen()
    {
        var session = new Session();
        var played = session.Do("wait 1.1", "tap Play", "wait 0.1", "tap Level1", "wait 2.2", "show Player");
        Assert.Equal("scene: PA - Main Menu\nscene: PA - Load Game\nPlayer: not found\n", played);
        Assert.StartsWith("scene: level_1\nPlayer ", session.Do("wait 0.2", "show Player"));
    }

    [Fact]
    public void VariablesHoldWhatWasSavedOnceTheMenuStarts()
    {
        Session.AtMenu(("pa_save_distance", 42.5f), ("pa_save_money", 40), ("pa_save_skin", 2), ("pa_save_skin2", 1), ("pa_save_stars3", 2), ("pa_save", 4));
        Assert.Equal((40, 2, 1, 0, 2, 4), (variables.money, variables.skin, variables.skin2, variables.skin1, variables.stars3, variables.currentMaxLevel));
        Assert.Equal(42.5f, variables.bestDistance);
    }
}
