/*
 * Two enums naming three impact strengths and three notification kinds.
 */
namespace TapticPlugin
{
    public enum ImpactFeedback
    {
        Light,
        Medium,
        Heavy
    }

    public enum NotificationFeedback
    {
        Success,
        Warning,
        Error
    }
}
