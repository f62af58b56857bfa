// The start: loads the main menu.
using System;
using UnityEngine;

public class Program
{
    /// <summary>
    /// Creates the managers and windows, then sends OnEnable before Start to the rate-us manager,
    /// as Unity orders them; the other managers are found later with FindObjectOfType.
    /// </summary>
    public static RateUsManager LoadMainMenu()
    {
        new UIManager().Workshop = new GameObject();
        new AchievementsUIManager().AchievementWindow = new GameObject();
        RateUsManager rateUsManager = new RateUsManager();
        rateUsManager.RateUsWindow = new GameObject();
        rateUsManager.SendMessage("OnEnable");
        rateUsManager.SendMessage("Start");
        return rateUsManager;
    }

    public static void Main()
    {
        LoadMainMenu();
        // Prints the recorded ad entries, separated by spaces.
        Console.WriteLine(string.Join(" ", AdManager.Shown));
    }
}
