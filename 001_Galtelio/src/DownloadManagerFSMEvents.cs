/*
 * Forwards the static download and connectivity events of Manager to a PlayMaker FSM by sending it
 * the configured event name for each event. Awake uses the FSM on the same object if none was
 * assigned, and then subscribes. OnEnable subscribes again. OnDisable unsubscribes only when
 * DisableEventsWhenDisabled is set, and OnDestroy always unsubscribes. Each handler just passes
 * its own name field to SendEvent.
 */
using UnityEngine;
using DownloadManager;

public class DownloadManagerFSMEvents : MonoBehaviour
{
    public PlayMakerFSM targetFSM;

    /// <summary>
    /// These strings must match event names defined in the target FSM, and they can be changed per
    /// instance.
    /// </summary>
    public string Event_OnDownloadStarted = "OnDownloadStarted";
    public string Event_OnDownloadFinished = "OnDownloadFinished";
    public string Event_OnDownloadCanceled = "OnDownloadCanceled";
    public string Event_OnDownloadError = "OnDownloadError";
    public string Event_OnFinishedFile = "OnFinishedFile";
    public string Event_OnNoInternet = "OnNoInternet";
    public string Event_OnHasInternet = "OnHasInternet";

    /// <summary>
    /// When false, subscriptions survive OnDisable, so a disabled component keeps forwarding
    /// events.
    /// </summary>
    public bool DisableEventsWhenDisabled;
    void Awake()
    {
        if (targetFSM == null)
        {
            targetFSM = GetComponent<PlayMakerFSM>();
        }

        Listen();
    }

    /// <summary>
    /// Each handler is removed before it is added. Awake and OnEnable both call this method on
    /// first activation, and removing first leaves one subscription per event from this instance
    /// rather than two.
    /// </summary>
    void Listen()
    {
        Manager.OnDownloadStarted -= OnDownloadStarted;
        Manager.OnDownloadStarted += OnDownloadStarted;

        Manager.OnDownloadFinished -= OnDownloadFinished;
        Manager.OnDownloadFinished += OnDownloadFinished;

        Manager.OnDownloadCanceled -= OnDownloadCanceled;
        Manager.OnDownloadCanceled += OnDownloadCanceled;

        Manager.OnDownloadError -= OnDownloadError;
        Manager.OnDownloadError += OnDownloadError;

        Manager.OnFinishedFile -= OnFinishedFile;
        Manager.OnFinishedFile += OnFinishedFile;

        Manager.OnNoInternet -= OnNoInternet;
        Manager.OnNoInternet += OnNoInternet;
        Manager.OnHasInternet -= OnHasInternet;
        Manager.OnHasInternet += OnHasInternet;
    }

    void UnListen()
    {
        Manager.OnDownloadStarted -= OnDownloadStarted;
        Manager.OnDownloadFinished -= OnDownloadFinished;
        Manager.OnDownloadCanceled -= OnDownloadCanceled;
        Manager.OnDownloadError -= OnDownloadError;
        Manager.OnFinishedFile -= OnFinishedFile;
        Manager.OnNoInternet -= OnNoInternet;
        Manager.OnHasInternet -= OnHasInternet;
    }

    void OnEnable()
    {
        Listen();
    }

    void OnDisable()
    {
        if (DisableEventsWhenDisabled)
        {
            UnListen();
        }
    }

    /// <summary>
    /// Unsubscribing here stops the static events from holding and invoking this destroyed
    /// component.
    /// </summary>
    void OnDestroy()
    {
        UnListen();
    }

    public void SendEvent(string name)
    {
        if (targetFSM == null) return;   /* nothing to send to ... */

        targetFSM.SendEvent(name);
    }

    public void OnDownloadStarted()
    {
        SendEvent(Event_OnDownloadStarted);
    }

    public void OnDownloadFinished()
    {
        SendEvent(Event_OnDownloadFinished);
    }

    public void OnDownloadCanceled()
    {
        SendEvent(Event_OnDownloadCanceled);
    }

    public void OnDownloadError()
    {
        SendEvent(Event_OnDownloadError);
    }
    public void OnFinishedFile()
    {
        SendEvent(Event_OnFinishedFile);
    }
    public void OnNoInternet()
    {
        SendEvent(Event_OnNoInternet);
    }
    public void OnHasInternet()
    {
        SendEvent(Event_OnHasInternet);
    }
}
