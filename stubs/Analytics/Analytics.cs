// Stands in for Unity Analytics (UnityEngine.Analytics): records the events in a list instead of sending them.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult
    {
        Ok
    }

    public static class AnalyticsEvent
    {
        public static AnalyticsResult LevelStart(int levelIndex, IDictionary<string, object> eventData = null)
        {
            Dictionary<string, object> parameters = eventData == null ? new Dictionary<string, object>() : new Dictionary<string, object>(eventData);
            parameters["level_index"] = levelIndex;
            StandInAnalytics.events.Add(new StandInAnalytics.Record("level_start", parameters));
            return AnalyticsResult.Ok;
        }
    }

    // The events sent so far, in order, for a test to read.
    public static class StandInAnalytics
    {
        public class Record
        {
            public readonly string name;
            public readonly Dictionary<string, object> parameters;

            public Record(string name, Dictionary<string, object> parameters)
            {
                this.name = name;
                this.parameters = parameters;
            }
        }

        public static readonly List<Record> events = new List<Record>();
    }
}
