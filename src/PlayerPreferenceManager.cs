/*
 * Stores the new level in PreferenceManager before raising the event, so listeners that read it
 * get the new value.
 */
using System;

public static class PlayerPreferenceManager
{
    public static bool IsComingFromGamePlay;
    public static event Action<int> OnLevelValueChanged = delegate { };

    public static void SetCurrentLevelNumber(int levelNumber)
    {
        PreferenceManager.CurrentLevelNumber = levelNumber;
        OnLevelValueChanged(levelNumber);
    }
}
