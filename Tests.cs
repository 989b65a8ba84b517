/*
 * Runs the program in-process and checks its captured console output: the first second's wording
 * for a singular, zero and plural count of each level type, and the panel's alpha at 5, 8 and 12
 * seconds.
 */
using Xunit;

public class MissionObjectiveControllerTests
{
    private static string Run(string args)
    {
        var output = new System.IO.StringWriter();
        // Later Console writes go into this writer, so Run returns every line printed over the 120
        // frames.
        System.Console.SetOut(output);
        // The top-level entry point takes a string array, so the text is split on spaces into
        // level type and count.
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { args.Split(' ') });
        return output.ToString();
    }

    [Theory]
    [InlineData("ANIMAL_KILLING 1", "1 s: 1 Animal,")]
    [InlineData("ANIMAL_KILLING 0", "1 s: 0 Animals,")]
    [InlineData("HUMAN_KILLING 1", "1 s: 1 Human,")]
    [InlineData("HUMAN_KILLING 3", "1 s: 3 Humans,")]
    public void StartShowsTheObjective(string args, string expected)
    {
        Assert.StartsWith(expected, Run(args));
    }

    [Fact]
    public void PanelFadesOutOverSixSecondsFromFive()
    {
        var output = Run("HUMAN_KILLING 3");
        Assert.Contains("5 s: 3 Humans, alpha 1.00", output);
        // Alpha is printed with two decimals, so this substring matches any value from 0.50 to
        // 0.59.
        Assert.Contains("8 s: 3 Humans, alpha 0.5", output);
        Assert.Contains("12 s: 3 Humans, alpha 0.0", output);
    }
}
