// Plain stand-in for PlayMaker's state machine component: SendEvent only prints the event's name.
using UnityEngine;

public class PlayMakerFSM : MonoBehaviour
{
    public void SendEvent(string eventName)
    {
        Console.WriteLine("FSM event: " + eventName);
    }
}
