/*
 * Two fixed GUIDs exposed as static properties; each getter builds a new Guid from its constant
 * string on every access.
 */
using System;

namespace UnityEngine.XR.iOS
{
    public static class SubMessageIds
    {
        public static Guid editorInitARKit
        {
            get
            {
                return new Guid("2e5d7c45-daef-474d-bf55-1f02f0a10b69");
            }
        }

        public static Guid editorInitARKitFaceTracking
        {
            get
            {
                return new Guid("3e86ccf6-93c6-4b07-b78f-0a60f6ed4a7a");
            }
        }
    }
}
