/*
 * Forces a full garbage collection in three cases: every EveryXFrame frames; when UseTime is set,
 * each time Timer reaches EveryXSeconds; and whenever ReceivedMemoryWarning is called. Do resets
 * both counters, so a warning-triggered collection restarts the interval. With the default
 * EveryXFrame of 1, it collects every frame.
 */
using UnityEngine;

public class GarbageCollector : MonoBehaviour
{
    public float EveryXSeconds = 60;
    public int EveryXFrame = 1;
    public bool DoDebug;
    public bool UseTime;

    [ReadOnly]
    public int FrameCounter;
    [ReadOnly]
    public float Timer;

    void Update()
    {
        if (UseTime)
        {
            Timer += Time.deltaTime;
            if (Timer >= EveryXSeconds)
            {
                Do();
            }
        }
        else
        {
            FrameCounter++;
            if(FrameCounter >= EveryXFrame)
            {
                Do();
            }
        }
    }

    public void ReceivedMemoryWarning(string message)
    {
        Debug.Log("Memory Manager RECEIVED LOW MEMORY WARNING!");
        Do();
    }

    void Do()
    {
        System.GC.Collect();
        FrameCounter = 0;
        Timer = 0;
        Debug.Log("Collecting Gargabe Force");
    }
}
