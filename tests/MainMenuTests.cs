/*
 * Runs LoadMainMenu against the stubbed engine and checks how the main menu reacts to a return
 * from gameplay and to level changes for the rate-us prompt; the tests share static state.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class MainMenuTests
{
    [TestMethod]
    public void BackFromGamePlay()
    {
        PlayerPreferenceManager.IsComingFromGamePlay = true;
        PlayServicesManager.AchievementQueue.Enqueue("first");
        AdManager.Shown.Clear();
        Program.LoadMainMenu();
        // Gets the instance created by this load, which is the newest one.
        AchievementsUIManager achievements = Object.FindObjectOfType<AchievementsUIManager>();
        Assert.AreEqual("first", achievements.AchievementName);
        PlayServicesManager.UnlockAchievement("second");
        Assert.AreEqual("second", achievements.AchievementName);
        // Shown was cleared beforehand, so only this load's ads are compared, in order.
        CollectionAssert.AreEqual(new string[] { "interstitial", "main_menu" }, AdManager.Shown);
        Assert.IsFalse(PlayerPreferenceManager.IsComingFromGamePlay);
        Assert.IsTrue(Object.FindObjectOfType<UIManager>().Workshop.activeSelf);
    }

    [TestMethod]
    [DataRow(5, 6, false, true)]
    [DataRow(1, 5, false, true)]
    [DataRow(5, 5, true, false)]
    [DataRow(3, 4, false, false)]
    public void RateUsPrompt(int levelAtLoad, int levelAfterLoad, bool rated, bool shown)
    {
        PreferenceManager.CurrentLevelNumber = levelAtLoad;
        PreferenceManager.HasRatedUs = rated;
        RateUsManager menu = Program.LoadMainMenu();
        PlayerPreferenceManager.SetCurrentLevelNumber(levelAfterLoad);
        Assert.AreEqual(shown, menu.RateUsWindow.activeSelf);
        // Once disabled, setting level 5 must not change the window, so no listener may remain.
        menu.SendMessage("OnDisable");
        PlayerPreferenceManager.SetCurrentLevelNumber(5);
        Assert.AreEqual(shown, menu.RateUsWindow.activeSelf);
    }
}
