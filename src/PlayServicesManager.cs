/*
 * Queues each unlocked achievement name, then raises the event; the empty delegate lets it fire
 * with no subscribers.
 */
using System;
using System.Collections.Generic;

public static class PlayServicesManager
{
    public static Queue<string> AchievementQueue = new Queue<string>();
    public static event Action OnAchievementUnlocked = delegate { };

    public static void UnlockAchievement(string achievementName)
    {
        AchievementQueue.Enqueue(achievementName);
        OnAchievementUnlocked();
    }
}
