/*
 * Stores an achievement name and activates the assigned window, which must not be null.
 */
using UnityEngine;

public class AchievementsUIManager : MonoBehaviour
{
    public GameObject AchievementWindow;
    public string AchievementName;

    public void ShowAchievement(string achievementName)
    {
        AchievementName = achievementName;
        AchievementWindow.SetActive(true);
    }
}
