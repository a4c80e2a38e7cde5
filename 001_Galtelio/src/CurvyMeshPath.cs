/*
 * Animates two shader floats on this object's renderer. Each time the object is enabled, _steps is
 * set to Steps and _stepFade to 0. After Delay seconds, _stepFade ramps from 0 to Steps + 1 over
 * Time seconds and stays there.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CurvyMeshPath : MonoBehaviour
{
    public float delay;
    public float steps;
    public float time;

    private Renderer targetRenderer;

    public string StepsName = "_steps";
    public string StepFadeName = "_stepFade";

    private Coroutine runningRoutine;

    public float Delay
    {
        get { return delay; }
        set { delay = value; }
    }

    public float Steps
    {
        get { return steps; }
        set { steps = value; }
    }

    public float Time
    {
        get { return time; }
        set { time = value; }
    }

    void Awake()
    {
        targetRenderer = GetComponent<Renderer>();
    }

    void OnDisable()
    {
    }
    void OnEnable()
    {
        if (runningRoutine != null)
        {
            StopCoroutine(runningRoutine);
            runningRoutine = null;
        }

        if (gameObject.activeSelf)
            runningRoutine = StartCoroutine(Animate());
    }

    IEnumerator Animate()
    {
        SetFloat(StepsName, Steps);
        SetFloat(StepFadeName, 0);

        yield return new WaitForSeconds(Delay);

        // When Time is 0 or less the loop never runs and the fade goes straight to its end.
        for (float anim = 0; anim < Time; anim += UnityEngine.Time.deltaTime)
        {
            // The loop names UnityEngine.Time because the Time property hides it. With Steps 4 and
            // Time 2, one second in gives Lerp(0, 5, 0.5) = 2.5.
            SetFloat(StepFadeName, Mathf.Lerp(0, Steps + 1, anim / Time));

            yield return null;
        }
        SetFloat(StepFadeName, Steps + 1);
    }

    private void SetFloat(string name, float value)
    {
        // A name without a leading underscore gets one, so "steps" and "_steps" set the same
        // property.
        if (!name.StartsWith("_"))
        {
            name = string.Format("_{0}", name);
        }

        if (targetRenderer != null)
        {
            targetRenderer.material.SetFloat(name, value);
        }
    }
}
