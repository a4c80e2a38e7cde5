/*
 * A list toggle button that animates between off and on and notifies an optional PlayMaker FSM and
 * ListButtonManager. SetOn, SetOff and their instant versions change State, send the matching FSM
 * event and call DoAnimate. DoAnimate applies colours at once and then either jumps to the final
 * layout or resets timer so Update tweens fills and positions. OnClick only reports to the
 * manager, which decides which buttons turn on.
 */
using UnityEngine;

public class ListButton : MonoBehaviour
{
    public PlayMakerFSM targetFSM;
    public string SetOnEvent = "SetOn";
    public string SetOffEvent = "SetOff";
    public string OnClickEvent = "OnClickNew";

    public UISprite Links;
    public UISprite Mitte;
    public UnityEngine.UI.Image MitteSprite;
    public UISprite Rechts;
    public UISprite Farbe;
    public UILabel Label;
    public Transform LabelTransform;
    public UISprite Sprite;
    public Transform SpriteTransform;
    public Transform ButtonTransform;

    public ListButtonManager TargetManager;

    public Color BGColorActive = new Color(198.0f / 255.0f, 198.0f / 255.0f, 196.0f / 255.0f);
    public Color BGColorInactive = Color.white;
    public Color LabelColorActive = Color.black;
    public Color LabelColorInactive = Color.black;
    public float GuiAnimationSpeed = 0.15f;

    public Vector3 LabelOffPos = Vector3.zero;
    public Vector3 LabelOnPos;

    public Vector3 SpriteOffPos = Vector3.zero;
    public Vector3 SpriteOnPos;

    public Vector3 ButtonOffPos = Vector3.zero;
    public Vector3 ButtonOnPos = new Vector3(20, 0, 0);

    public Vector3 LabelOnDifference = new Vector3(10, 0, 0);
    public Vector3 SpriteOnDifference = new Vector3(10, 0, 0);

    public bool AllowClickWhenClicked;

    private float timer;
    [ReadOnly]
    public int State = -1;

    void Awake()
    {

    }

    public void SetOn()
    {
        // A repeated SetOn is ignored unless AllowClickWhenClicked is set, in which case it
        // re-sends SetOnEvent and restarts the tween.
        if (State == 1 && !AllowClickWhenClicked) return;

        State = 1;
        if(targetFSM)
            targetFSM.SendEvent(SetOnEvent);
        DoAnimate(true);
    }

    public void SetOnInstant()
    {
        if (State == 1 && !AllowClickWhenClicked) return;

        State = 1;
        if (targetFSM)
            targetFSM.SendEvent(SetOnEvent);
        DoAnimate(true, true);
    }

    public void SetOff()
    {
        if (State == 0) return;

        State = 0;
        if (targetFSM)
            targetFSM.SendEvent(SetOffEvent);
        DoAnimate(false);
    }

    public void SetOffInstant()
    {
        if (State == 0) return;

        State = 0;
        if (targetFSM)
            targetFSM.SendEvent(SetOffEvent);
        DoAnimate(false, true);
    }

    /// <summary>
    /// Update does not run while the component is disabled, so the current state is snapped to its
    /// end layout instead of being left mid-tween.
    /// </summary>
    void OnDisable()
    {
        if (State == 1)
        {
            DoAnimate(true, true);
        }
        else
        {
            DoAnimate(false, true);
        }
    }

    public void OnClick()
    {
        if (!enabled) return;

        if (targetFSM)
            targetFSM.SendEvent(OnClickEvent);

        if (TargetManager != null)
            TargetManager.OnClick(this);
    }

    /// <summary>
    /// Unlike OnClick, this sends the FSM event even when the component is disabled; only the
    /// manager call is skipped.
    /// </summary>
    public void OnClickInstant()
    {
        if (targetFSM)
            targetFSM.SendEvent(OnClickEvent);

        if (!enabled) return;

        if (TargetManager != null)
            TargetManager.OnClickInstant(this);
    }

    public void DoAnimate(bool show, bool instant = false)
    {
        if (instant || !gameObject.activeInHierarchy)
        {
            SetColors(show);
            // With the default GuiAnimationSpeed of 0.15, Update's Min clamps timer from 1 down to
            // 0.15, so perc stays 1 and the layout holds.
            timer = 1;

            SetValues(show, 1);
        }
        else
        {
            SetColors(show);
            timer = 0;
        }
    }

    private void SetColor(Color BG, Color label)
    {
        if (Links)
        {
            Links.color = BG;
        }
        if (Mitte)
        {
            Mitte.color = BG;
        }
        if (MitteSprite)
        {
            MitteSprite.color = BG;
        }
        if (Rechts)
        {
            Rechts.color = BG;
        }
        if (Label)
        {
            Label.color = label;
        }
        if (Sprite != null)
        {
            Sprite.color = BG;
        }
    }

    private void SetColors(bool show)
    {
        if (show)
        {
            SetColor(BGColorActive, LabelColorActive);
        }
        else
        {
            SetColor(BGColorInactive, LabelColorInactive);
        }

        // An assigned Farbe overrides the right cap's colour just set by SetColor.
        if (Farbe != null && Rechts != null)
        {
           Rechts.color = Farbe.color;
        }
    }

    public bool Shown
    {
        get
        {
            return State == 1;
        }
    }

    void Update()
    {
        // Example: with a speed of 0.15 and 0.05 s frames, perc runs 1/3, 2/3, 1 and then stays at
        // 1.
        timer = Mathf.Min(timer + Time.deltaTime, GuiAnimationSpeed);
        SetValues(Shown, timer / GuiAnimationSpeed);
    }

    private void SetValues(bool show, float perc)
    {
        // Inverting perc makes a finished tween (perc 1) land on the off values. For example,
        // Links fill goes from 1 when off to 0.5 when on.
        if (!show)
            perc = 1 - perc;

        if (Links)
        {
            Links.fillAmount = Mathf.Lerp(1.0f, 0.5f, perc);
        }
        if (Rechts)
        {
            Rechts.fillAmount = Mathf.Lerp(0.0f, 0.5f, perc);
        }
        if (LabelTransform)
        {
            LabelTransform.localPosition = Vector3.Lerp(LabelOffPos, LabelOnPos, perc);
        }
        if (SpriteTransform != null)
        {
            SpriteTransform.localPosition = Vector3.Lerp(SpriteOffPos, SpriteOnPos, perc);
        }
        if (ButtonTransform)
        {
            ButtonTransform.localPosition = Vector3.Lerp(ButtonOffPos, ButtonOnPos, perc);
        }
    }
}
