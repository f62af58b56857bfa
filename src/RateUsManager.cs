/*
 * Runs menu-scene startup and shows the rate-us prompt and achievement popups. Start first handles
 * a return from gameplay (interstitial ad, clearing the flag, opening the workshop), then shows
 * one queued achievement and checks the rating condition. While the component is enabled, it
 * subscribes to level-change and achievement-unlock events so the same checks run again later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RateUsManager : MonoBehaviour
{
    /// <summary>
    /// Shown when the player has not rated and the current level equals the stored next rating
    /// level.
    /// </summary>
    public GameObject RateUsWindow;
    #region Standard Unity Callbacks

    void Start()
    {
        //Check if it has been coming back from game play
        if (PlayerPreferenceManager.IsComingFromGamePlay)
        {
            AdManager.ShowAdmobInterstitial();
            // Resetting the flag means the ad and the workshop jump happen once per return from
            // gameplay.
            PlayerPreferenceManager.IsComingFromGamePlay = false;

            FindObjectOfType<UIManager>().GotoWorkshop();
        }

        AdManager.ShowPHContent("main_menu");

        Queue<string> achievementQueue = PlayServicesManager.AchievementQueue;

        // Only one name is dequeued per call, and later ones wait for the next unlock event.
        if(achievementQueue.Count > 0)
        {
            string achievementName = achievementQueue.Dequeue();

            FindObjectOfType<AchievementsUIManager>().ShowAchievement(achievementName);
        }

        OnLevelChangedRateus();

    }

    void Update()
    {
    }

    #endregion

    void OnLevelChanged(int val)
    {
        // The level is read back from preferences, not taken from val.
        if(!PreferenceManager.GetHasRatedUs() && PreferenceManager.GetCurrentLevelNumber() == PreferenceManager.GetNextRatingLevel())
        {
            RateUsWindow.SetActive(true);
            // Input is ignored while the window is open.
            FindObjectOfType<UIManager>().IgnoreInput = true;
        }
    }

    void OnLevelChangedRateus()
    {
        if (!PreferenceManager.GetHasRatedUs() && PreferenceManager.GetCurrentLevelNumber() == PreferenceManager.GetNextRatingLevel())
        {
            RateUsWindow.SetActive(true);
            FindObjectOfType<UIManager>().IgnoreInput = true;
        }
    }

    void OnAchievementUnlocked()
    {
        Queue<string> achievementQueue = PlayServicesManager.AchievementQueue;

        if (achievementQueue.Count > 0)
        {
            string achievementName = achievementQueue.Dequeue();

            FindObjectOfType<AchievementsUIManager>().ShowAchievement(achievementName);
        }
    }

    void OnEnable()
    {
        PlayerPreferenceManager.OnLevelValueChanged += OnLevelChanged;
        PlayServicesManager.OnAchievementUnlocked += OnAchievementUnlocked;
    }

    void OnDisable()
    {
        // Unsubscribing keeps the static events from calling this object after it is disabled.
        PlayerPreferenceManager.OnLevelValueChanged -= OnLevelChanged;
        PlayServicesManager.OnAchievementUnlocked -= OnAchievementUnlocked;
    }
}
