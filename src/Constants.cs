/// <summary>
/// Holds the level type the program parses from its first argument.
/// </summary>
public static class Constants
{
    public enum LevelType
    {
        ANIMAL_KILLING,
        HUMAN_KILLING
    }

    public static LevelType currentLevelType;
}
