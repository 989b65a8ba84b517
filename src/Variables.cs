/// <summary>
/// Holds the mission count the program parses from its second argument.
/// </summary>
public static class Variables
{
    public static int currentMissionCount;
}
