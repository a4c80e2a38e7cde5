// Stand-in for the DownloadManager package's Manager: its seven static events, as delegate fields that the
// host raises (Manager.OnDownloadStarted()); a cleared scene drops their listeners.
using System;

namespace DownloadManager
{
    public static class Manager
    {
        static Manager() { UnityEngine.Host.Cleared += () => OnDownloadStarted = OnDownloadFinished = OnDownloadCanceled = OnDownloadError = OnFinishedFile = OnNoInternet = OnHasInternet = null; }

        public static Action OnDownloadStarted;
        public static Action OnDownloadFinished;
        public static Action OnDownloadCanceled;
        public static Action OnDownloadError;
        public static Action OnFinishedFile;
        public static Action OnNoInternet;
        public static Action OnHasInternet;
    }
}
