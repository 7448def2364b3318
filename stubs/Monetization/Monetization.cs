// Stands in for Unity Ads 3.x (UnityEngine.Monetization): an ad stand-in that reports the result its caller set.
using System.Collections.Generic;

namespace UnityEngine.Monetization
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public delegate void ShowAdFinishCallback(ShowResult finishState);

    public struct ShowAdCallbacks
    {
        public ShowAdFinishCallback finishCallback;
    }

    public class PlacementContent
    {
        public string placementId { get; private set; }

        internal PlacementContent(string placementId)
        {
            this.placementId = placementId;
        }
    }

    public class ShowAdPlacementContent : PlacementContent
    {
        internal ShowAdPlacementContent(string placementId) : base(placementId)
        {
        }

        public void Show()
        {
            Show((ShowAdFinishCallback)null);
        }

        public void Show(ShowAdCallbacks callbacks)
        {
            Show(callbacks.finishCallback);
        }

        // As in the SDK, the result comes back after the ad has closed: on a later frame.
        public void Show(ShowAdFinishCallback finishCallback)
        {
            Debug.Log("StandInAds: showing " + placementId);
            StandInAds.Finish(finishCallback, StandInAds.nextResult);
        }
    }

    public class PromoAdPlacementContent : ShowAdPlacementContent
    {
        internal PromoAdPlacementContent(string placementId) : base(placementId)
        {
        }
    }

    public static class Monetization
    {
        public static bool isSupported => true;

        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return isInitialized && StandInAds.ready;
        }

        public static PlacementContent GetPlacementContent(string placementId)
        {
            if (!isInitialized)
                return null;
            return new ShowAdPlacementContent(placementId);
        }
    }

    // The ad network's side of the stand-in. A test (or the host) sets what the next ads report
    // and whether ads are ready.
    public static class StandInAds
    {
        public static ShowResult nextResult = ShowResult.Finished;
        public static bool ready = true;

        private class Pending
        {
            public ShowAdFinishCallback callback;
            public ShowResult result;
            public int frame;
        }

        private static readonly List<Pending> pending = new List<Pending>();
        private static GameObject pump;

        public static void Reset()
        {
            nextResult = ShowResult.Finished;
            ready = true;
            pending.Clear();
        }

        internal static void Finish(ShowAdFinishCallback callback, ShowResult result)
        {
            if (callback == null)
                return;
            pending.Add(new Pending { callback = callback, result = result, frame = Time.frameCount });
            if (pump == null)
            {
                pump = new GameObject("StandInAds");
                pump.AddComponent<Pump>();
                Object.DontDestroyOnLoad(pump);
            }
        }

        // Delivers the results of the ads shown before this frame, on a hidden object that
        // outlives scene loads.
        internal class Pump : MonoBehaviour
        {
            private void Update()
            {
                List<Pending> due = pending.FindAll(p => p.frame < Time.frameCount);
                pending.RemoveAll(p => p.frame < Time.frameCount);
                foreach (Pending entry in due)
                    entry.callback(entry.result);
            }
        }
    }
}
