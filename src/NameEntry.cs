/*
 * Collects a three-character name from keyboard input and shows it each frame in the attached
 * Text, with underscores for empty slots. Backspace clears the last filled slot. Enter or Return,
 * once all three are filled, sends "ScoreNameEntered" to the FSM and saves the name under
 * "HighScoreName".
 */
using UnityEngine;
using UnityEngine.UI;

public class NameEntry : MonoBehaviour
{
    public PlayMakerFSM fsm;
    private char char1 = '_';
    private char char2 = '_';
    private char char3 = '_';
    /// <summary>
    /// Number of filled slots, 0 to 3, which also selects the slot the next key writes or backspace
    /// clears.
    /// </summary>
    private int pos;
    private Text text;

    // Use this for initialization
    void Start ()
    {
        text = GetComponent<Text>();
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The label is drawn before this frame's keys are read, so new input appears next frame.
        text.text = "Name: " + char1 + char2 + char3;

        foreach (char c in Input.inputString)
        {
            if (c == '\b')
            {
                switch(pos)
                {
                    case 3:
                        char3 = '_';
                        pos--;
                        break;
                    case 2:
                        char2 = '_';
                        pos--;
                        break;
                    case 1:
                        char1 = '_';
                        pos--;
                        break;
                }
            }
            else
            {
                if (c == '\n' || c=='\r')
                {
                    // Enter does nothing until all three slots are filled.
                    if (pos == 3)
                    {
                        fsm.SendEvent("ScoreNameEntered");
                        PlayerPrefs.SetString("HighScoreName", "" + char1 + char2 + char3);
                    }
                }
                else
                {
                    // When pos is 3, no case matches, so extra characters are dropped.
                    switch (pos)
                    {
                        case 0:
                            char1 = c;
                            pos++;
                            break;
                        case 1:
                            char2 = c;
                            pos++;
                            break;
                        case 2:
                            char3 = c;
                            pos++;
                            break;
                    }
                }
            }
        }
    }
}
