/*
 * Static haptic API that casts feedback enums to int and forwards them to private _unityTaptic
 * methods. In this file those methods have empty bodies, so calls have no effect and IsSupport
 * returns false.
 */
namespace TapticPlugin
{
    public static class TapticManager
    {
        public static void Notification(NotificationFeedback feedback)
        {
            _unityTapticNotification((int)feedback);
        }

        public static void Impact(ImpactFeedback feedback)
        {
            _unityTapticImpact((int)feedback);
        }

        public static void Selection()
        {
            _unityTapticSelection();
        }

        public static bool IsSupport()
        {
            return _unityTapticIsSupport();
        }
        
        static void _unityTapticNotification(int type) {}
        static void _unityTapticSelection() {}
        static void _unityTapticImpact(int style) {}
        static bool _unityTapticIsSupport()
        {
            return false;
        }
    }
}
