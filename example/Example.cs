// Stands in for the Unity player: builds the scene's two objects and runs frames,
// one character of standard input a frame. Usage: dotnet run -- HIGHSCORE
using UnityEngine;
using UnityEngine.UI;

public class Example
{
    public static void Main(string[] args)
    {
        GameObject score = new GameObject();
        Text scoreText = score.AddComponent<Text>();
        score.AddComponent<SetText>().highScore = int.Parse(args[0]);
        GameObject entry = new GameObject();
        Text entryText = entry.AddComponent<Text>();
        entry.AddComponent<NameEntry>().fsm = entry.AddComponent<PlayMakerFSM>();
        score.SendMessage("Start");
        entry.SendMessage("Start");
        int c;
        do
        {
            c = Console.Read();
            Input.inputString = c < 0 ? "" : "" + (char)c;
            score.SendMessage("Update");
            entry.SendMessage("Update");
            Console.WriteLine(scoreText.text + " | " + entryText.text);
        }
        while (c >= 0);
        Console.WriteLine("HighScoreName = " + PlayerPrefs.GetString("HighScoreName"));
    }
}
