/*
 * Sets the width of two camera-limit rectangles from how many grid children are active. It writes
 * them into the PlayMaker FSM's Rect variables named BottomName and TopName, and skips any name
 * the FSM lacks. DoCalculation runs when called, or each frame while EveryFrame is set.
 */
using UnityEngine;

public class BrowserCameraBorderCalculator : MonoBehaviour
{
    public UIGridEx TargetGrid;
    public PlayMakerFSM TargetFSM;


    public float WidthPerColumn = 1;
    public Rect BottomRect = new Rect(0, 0, 0, 0);
    public Rect TopRect = new Rect(0, 0, 0, 0);
    public string BottomName = "maxCameraRectangleBOTTOM";
    public string TopName = "minCameraRectangleTOP";
    public bool EveryFrame=false;


    public void DoCalculation()
    {
        // counter ends one below the active count. For example, 7 active children give 6, integer
        // 6/3 is 2, and the width is 2 × WidthPerColumn. With one or no active child, the FSM is
        // left untouched.
        int counter = -1;
        for (int i = 0; i < TargetGrid.Childs.Count; i++)
        {
            if (TargetGrid.Childs[i] != null && TargetGrid.Childs[i].gameObject.activeSelf)
            {
                counter++;
            }
        }

        if (counter <= 0)
            return;
        float newWidth = (counter / 3) * WidthPerColumn;

        BottomRect.width = newWidth;
        TopRect.width = newWidth;

        if (TargetFSM.FsmVariables.Contains(BottomName))
        {
            TargetFSM.FsmVariables.GetFsmRect(BottomName).Value = BottomRect;
        }

        if (TargetFSM.FsmVariables.Contains(TopName))
        {
            TargetFSM.FsmVariables.GetFsmRect(TopName).Value = TopRect;
        }
    }

    private void Update()
    {
        if (EveryFrame)
            DoCalculation();
    }

}
