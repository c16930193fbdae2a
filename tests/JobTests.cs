/*
 * xUnit tests for the level-selection screen. Before each test builds a fresh Scene, it resets the
 * static flags, the world choice and the world-1 unlock count. It also captures console output in
 * log, because the stubs report shows, hides, tweens and purchases only as log lines. Assertions
 * compare strings from Shown, which gives one digit per object, or compare flags appended to those
 * strings.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests
{
    Scene scene;
    LevelSelection_BikeMaster screen;
    StringWriter log = new StringWriter();

    public JobTests()
    {
        // Statics and the stub PlayerPrefs outlive each test instance, so the values the tests
        // change are reset before Scene runs Start, which reads them.
        Console.SetOut(log);
        GameController.isLevelCompleted = LevelEditorController.isLevelCompleted = false;
        Tutorialhelp.Helpcount = LevelSelection_BikeMaster.SelectedLevel = 0;
        SelectWorld_BM.selectedWorld = 1;
        PlayerPrefManager.setIntVal(PlayerPrefManager.levels_Wa_Unlocked, 1);
        screen = (scene = new Scene()).screen;
    }
    /// <summary>
    /// An active object followed by a hidden one gives "10".
    /// </summary>
    static string Shown(params GameObject[] objs) => string.Concat(objs.Select(o => o.activeSelf ? 1 : 0));

    [Fact]
    public void FinishCompletesOnceForThePlayer()
    {
        // A collider on the Bike object and the opponent body cross first; neither of them may
        // complete the level.
        scene.Cross(screen.MyBike.AddComponent<Collider2D>());
        scene.Cross(scene.opponentBody);
        Assert.False(GameController.isLevelCompleted);
        scene.Cross(scene.bikeBody);
        scene.Cross(scene.bikeBody);
        // A single "level completed" line splits the log into 2 pieces, so the second crossing
        // must not log again.
        Assert.Equal(2, log.ToString().Split("level completed").Length);
    }

    [Theory]
    [InlineData(true, "11False")]
    [InlineData(false, "10True")]
    public void EditorFinish(bool helpMode, string state)
    {
        scene.finish.isEditor = true;
        Tutorialhelp.HelpMode = helpMode;
        scene.Cross(scene.bikeBody);
        // The expected string is: editor bike shown, help 1 shown, editor completion flag.
        Assert.Equal(state, Shown(BikeUpgrade.Instance.Bike, Tutorialhelp.Obj.helps[1]) + LevelEditorController.isLevelCompleted);
    }

    [Fact]
    public void ButtonFace()
    {
        // Levels 1 to 5 get 0 to 4 stars saved, which the new Scene reads at Start. The expected
        // digits 000 100 110 111 111 show that a count above 3 still lights three stars.
        for (int level = 1; level <= 5; level++)
            PlayerPrefs.SetInt(StoreManager.KeysAccheivedInLevel[level], level - 1);
        LevelSObject[] buttons = new Scene().buttons;
        Assert.Equal("Level 2", buttons[1].skin.sprite.name);
        Assert.Equal("000100110111111", Shown(buttons.SelectMany(b => new[] { b.star1, b.star2, b.star3 }).ToArray()));
    }

    [Theory]
    [InlineData(3.4f, 1.2f, 1)]
    [InlineData(3.6f, 1, 0)]
    public void Focus(float distance, float scale, int selected)
    {
        LevelSObject button = scene.buttons[0];
        // The focus sits distance units above button 0 at the origin. At 3.4 the button is
        // expected to scale to 1.2 and become level 1; at 3.6 it keeps scale 1 and level 0. In
        // both cases alpha returns to 1, and only the first lock is hidden.
        scene.focus.position = new Vector3(0, distance, 0);
        button.skin.color.a = 0.3f;
        scene.Frame();
        Assert.Equal((scale, selected, 1f, "01111"), (button.transform.localScale.x, LevelSelection_BikeMaster.SelectedLevel, button.skin.color.a, Shown(scene.buttons.Select(b => b.LockObj.gameObject).ToArray())));
    }

    [Theory]
    [InlineData(1, "false", null, 1, 15, "10True")]
    [InlineData(2, "false", "menu", 2, 15, "00False")]
    [InlineData(1, "true", null, 2, 14, "01True")]
    public void Open(int level, string rated, string from, int world, int unlocked, string state)
    {
        PlayerPrefs.SetString("rated", rated);
        LevelSelection_BikeMaster.SelectedLevel = level;
        Menu_BikeMaster.iAmIn = from;
        SelectWorld_BM.selectedWorld = world;
        // Traced rows, giving popup, Top 2 and camera at -10: level 1 unrated in world 1 gives
        // "10True"; level 2 from the menu gives "00False"; a rated player in world 2 with 14
        // unlocked gives "01True".
        PlayerPrefs.SetInt(world == 1 ? PlayerPrefManager.levels_Wa_Unlocked : PlayerPrefManager.levels_Wb_Unlocked, unlocked);
        screen.Open();
        Assert.Equal(state, Shown(screen.rateScriptRef.objs[0], screen.objectsType1[2]) + (screen.myCamera.transform.position.z == -10));
    }

    [Fact]
    public void Entrance()
    {
        DailyChallangePage_BM.isDailyChalLevelPlaying = true;
        screen.gameObject.SendMessage("OnEnable");
        // The expected offsets come from the iTween stub's log lines: y 100 for Top 2, y -100 for
        // Bottom 0, and alpha 0 for Fader 0.
        Assert.Contains("Top 2 from y 100\nBottom 0 from y -100\nFader 0 from alpha 0", log.ToString());
        Assert.False(DailyChallangePage_BM.isDailyChalLevelPlaying);
    }

    [Theory]
    [InlineData("OpenMenu")]
    [InlineData("OpenWorldSelection")]
    public void Leaving(string leave)
    {
        screen.Open();
        // Both exits are expected to hide the panel and show menu page 0.
        screen.gameObject.SendMessage(leave);
        Assert.Equal("01", Shown(screen.objs[0], screen.menuScriptRef.pages[0]));
    }

    [Fact]
    public void BuyingAllLevelsIsNotPaid()
    {
        screen.StoreLevlsunlock();
        // The purchase line is expected before the click report, and both must be the last lines
        // logged.
        Assert.EndsWith("purchase of unlock_all_levels not paid\nclick reported: BUYSTORE\n", log.ToString());
    }

    [Fact]
    public void UnlockingAllLevels()
    {
        screen.unlockalllevels();
        // Expects all five buttons unlocked, the Wb count saved as 16, and Top 2 hidden.
        Assert.Equal("00000", string.Concat(scene.buttons.Select(b => b.isLock)));
        Assert.Equal(16, PlayerPrefs.GetInt(PlayerPrefManager.levels_Wb_Unlocked));
        Assert.False(screen.objectsType1[2].activeSelf);
    }

    [Fact]
    public void CameraFollowsBike()
    {
        screen.MyBike.transform.position = new Vector3(0, 4, 0);
        scene.Frame();
        // The stub's LookAt stores the raw difference, so the forward equals the bike position
        // only while the camera stays at the origin.
        Assert.Equal(new Vector3(0, 4, 0), screen.myCamera.transform.forward);
    }

    [Theory]
    [InlineData(1, "01")]
    [InlineData(2, "10")]
    [InlineData(0, "10")]
    public void Upgrades(int level, string shown)
    {
        screen.Open();
        LevelSelection_BikeMaster.SelectedLevel = level;
        screen.OpenUpgrade();
        // The expected digits are panel, then upgrade page: level 1 switches to upgrades, while
        // levels 2 and 0 keep the panel shown.
        Assert.Equal(shown, Shown(screen.objs[0], screen.upgradeScriptRef.objs[0]));
    }
}
