/// <summary>
/// Holds rating state in static fields, defaulting to unrated, level 1 and a next rating level of
/// 5; the getters return these fields unchanged.
/// </summary>
public static class PreferenceManager
{
    public static bool HasRatedUs;
    public static int CurrentLevelNumber = 1;
    public static int NextRatingLevel = 5;

    public static bool GetHasRatedUs() { return HasRatedUs; }

    public static int GetCurrentLevelNumber() { return CurrentLevelNumber; }

    public static int GetNextRatingLevel() { return NextRatingLevel; }
}
