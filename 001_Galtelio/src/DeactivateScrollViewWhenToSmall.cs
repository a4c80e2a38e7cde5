/*
 * Each frame, enables the scroll view only when the grid content is taller than the panel. For
 * example, 5 children × cellHeight 40 = 200 against a 180 view enables scrolling.
 */
using UnityEngine;

public class DeactivateScrollViewWhenToSmall : MonoBehaviour
{
    public UIScrollView mScrollView;
    public UIPanel mPanel;
    public UIGrid mGrid;

    public float ScrollRectHeight;
    public float ContentHeight;

    void Start()
    {

    }

    void Update()
    {
        ContentHeight = mGrid.cellHeight * mGrid.GetChildList().Count;
        ScrollRectHeight = mPanel.GetViewSize().y;

        mScrollView.enabled = ContentHeight > ScrollRectHeight;
    }
}
