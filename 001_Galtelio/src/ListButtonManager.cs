/*
 * Keeps at most one ListButton in the list on and turns all the others off. Awake registers this
 * manager as each button's TargetManager. The first OnEnable calls Reset, which switches
 * StartIndex on instantly, and State then blocks later enables from resetting. Calls that pass a
 * button map it to its index, and a button not in the list is ignored.
 */
using UnityEngine;
using System.Collections.Generic;

public class ListButtonManager : MonoBehaviour
{
    public List<ListButton> Buttons;
    public int StartIndex = -1;
    [ReadOnly, SerializeField]
    private int State;
    void Awake()
    {
       
            for (int i = 0; i < Buttons.Count; i++)
            {
                if (Buttons[i] == null) continue;

                Buttons[i].TargetManager = this;
            }
        State = 0;
    }

	void Start ()
    {

	}

    void OnEnable()
    {
        if (State == 0)
        {
            Reset();
        }
    }

    public void SetOff()
    {
        // An index of -1 matches no entry, so every button is switched off.
        OnClickInstant(-1);
    }

    public void Reset()
    {
        State = 1;
        OnClickInstant(StartIndex);
    }

    public void OnClick(ListButton button)
    {
        if (Buttons == null) return;
        if (Buttons.Contains(button))
        {
            OnClick(Buttons.IndexOf(button));
        }
        return;
    }

    public void OnClickInstant(ListButton button)
    {
        if (Buttons == null) return;
        if (Buttons.Contains(button))
        {
            OnClickInstant(Buttons.IndexOf(button));
        }
        return;
    }


    /// <summary>
    /// Null entries are skipped. An index outside the list leaves every button off, and buttons
    /// already in the requested state ignore the call.
    /// </summary>
    public void OnClick(int index)
    {
        if (Buttons == null) return;

        for (int i = 0; i < Buttons.Count; i++)
        {
            if (Buttons[i] == null) continue;

            if (i == index)
            {
                Buttons[i].SetOn();
            }
            else
            {
                Buttons[i].SetOff();
            }
        }
    }

    public void OnClickInstant(int index)
    {
        if (Buttons == null) return;

        for (int i = 0; i < Buttons.Count; i++)
        {
            if (Buttons[i] == null) continue;

            if (i == index)
            {
                Buttons[i].SetOnInstant();
            }
            else
            {
                Buttons[i].SetOffInstant();
            }
        }
    }
}
