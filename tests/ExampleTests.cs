/*
 * Runs Example.Main on a string of keystrokes with output captured, then checks the printed frames
 * for FSM events, the shown name and the saved high score name.
 */
using Xunit;

public class ExampleTests
{
    private static string Run(string input, string highScore)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Example.Main(new[] { highScore });
        return output.ToString();
    }

    [Fact]
    public void NameEntryFillsThreeSlotsAndSendsOnEachEnter()
    {
        // Backspace on an empty name, Enter at one slot, Backspace, a fourth character, then Enter twice.
        string output = Run("\bA\nB\bXCD\n\n", "0");

        // Splitting yields one more piece than there are occurrences, so two events give three
        // pieces.
        Assert.Equal(2, output.Split("FSM event: ScoreNameEntered").Length - 1);
        Assert.Contains("Name: AXC", output);
        Assert.EndsWith("HighScoreName = AXC" + Environment.NewLine, output);
    }

    [Fact]
    public void SetTextShowsHighScore()
    {
        Assert.Contains("high score 120 |", Run("", "120"));
    }
}
