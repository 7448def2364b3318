// Stands in for the Unity ARKit Plugin (UnityEngine.XR.iOS): the types the game names, with a session that does nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.XR.iOS
{
    public enum UnityAREnvironmentTexturing
    {
        UnityAREnvironmentTexturingManual = 1
    }

    [Flags]
    public enum UnityARPlaneDetection
    {
        None = 0,
        Horizontal = 1 << 0
    }

    public enum UnityARAlignment
    {
        UnityARAlignmentGravity
    }

    [Flags]
    public enum UnityARSessionRunOption
    {
        ARSessionRunOptionResetTracking = 1 << 0,
        ARSessionRunOptionRemoveExistingAnchors = 1 << 1
    }

    [Flags]
    public enum ARHitTestResultType : long
    {
        ARHitTestResultTypeFeaturePoint = 1 << 0,
        ARHitTestResultTypeEstimatedHorizontalPlane = 1 << 1,
        ARHitTestResultTypeExistingPlaneUsingExtent = 1 << 4
    }

    public enum ARTrackingState
    {
        ARTrackingStateNormal = 2
    }

    public enum ARTrackingStateReason
    {
    }

    public enum LightDataType
    {
        LightEstimate,
        DirectionalLightEstimate
    }

    public struct ARKitWorldTrackingSessionConfiguration
    {
        public UnityARAlignment alignment;
        public UnityARPlaneDetection planeDetection;
        public bool getPointCloudData;
        public bool enableLightEstimation;
        public UnityAREnvironmentTexturing environmentTexturing;
    }

    public struct ARPoint
    {
        public double x;
        public double y;
    }

    public struct ARHitTestResult
    {
        public Matrix4x4 worldTransform;
    }

    public struct UnityARUserAnchorData
    {
        public string identifierStr;
    }

    public struct UnityARLightEstimate
    {
        public float ambientIntensity;
        public float ambientColorTemperature;
    }

    public class UnityARDirectionalLightEstimate
    {
        public Vector3 primaryLightDirection;
        public float primaryLightIntensity;
    }

    public struct UnityARLightData
    {
        public LightDataType arLightingType;
        public UnityARLightEstimate arLightEstimate;
        public UnityARDirectionalLightEstimate arDirectonalLightEstimate;
    }

    public struct UnityARCamera
    {
        public ARTrackingState trackingState;
        public ARTrackingStateReason trackingReason;
        public UnityARLightData lightData;
    }

    public class AREnvironmentProbeAnchor
    {
    }

    // Renders the camera feed in the plug-in; here nothing is ever set up.
    public class UnityARVideo : MonoBehaviour
    {
        public bool isCommandBufferInitialized()
        {
            return false;
        }
    }

    // A session that does nothing: it never tracks, never sends a frame and never hits anything.
    public class UnityARSessionNativeInterface
    {
        public delegate void ARFrameUpdate(UnityARCamera camera);
        public delegate void AREnvironmentProbeAnchorUpdated(AREnvironmentProbeAnchor anchorData);

        public static event ARFrameUpdate ARFrameUpdatedEvent;
        public static event AREnvironmentProbeAnchorUpdated AREnvironmentProbeAnchorUpdatedEvent;

        /// <summary>
        /// Only stored here, because the stub has no native session to pass it to.
        /// </summary>
        public static bool ARSessionShouldAttemptRelocalization { get; set; }

        private static UnityARSessionNativeInterface session;

        private UnityARSessionNativeInterface()
        {
        }

        public static UnityARSessionNativeInterface GetARSessionNativeInterface()
        {
            if (session == null)
                session = new UnityARSessionNativeInterface();
            return session;
        }

        public void RunWithConfigAndOptions(ARKitWorldTrackingSessionConfiguration config, UnityARSessionRunOption runOptions)
        {
        }

        public void RunWithConfig(ARKitWorldTrackingSessionConfiguration config)
        {
        }

        public void Pause()
        {
        }

        public UnityARUserAnchorData AddUserAnchorFromGameObject(GameObject go)
        {
            // Each call gives a new random identifier with no anchor behind it, while the plug-in
            // returns the identifier of an anchor it adds to the session.
            return new UnityARUserAnchorData { identifierStr = Guid.NewGuid().ToString() };
        }

        public void RemoveUserAnchor(string anchorIdentifier)
        {
        }

        public void SetCameraClipPlanes(float nearZ, float farZ)
        {
        }

        public Matrix4x4 GetCameraPose()
        {
            // Always the identity here, unlike the plug-in, which returns the tracked camera pose.
            return Matrix4x4.identity;
        }

        public Matrix4x4 GetCameraProjection()
        {
            // Always the identity here, unlike the plug-in, which returns the camera's projection
            // matrix.
            return Matrix4x4.identity;
        }

        public List<ARHitTestResult> HitTest(ARPoint point, ARHitTestResultType types)
        {
            return new List<ARHitTestResult>();
        }
    }

    public class UnityARMatrixOps
    {
        // ARKit is right-handed, the engine left-handed: z is flipped.
        public static Vector3 GetPosition(Matrix4x4 matrix)
        {
            Vector3 position = new Vector3(matrix.m03, matrix.m13, matrix.m23);
            position.z = -position.z;
            return position;
        }

        public static Quaternion GetRotation(Matrix4x4 matrix)
        {
            Quaternion rotation = QuaternionFromMatrix(matrix);
            rotation.z = -rotation.z;
            rotation.w = -rotation.w;
            return rotation;
        }

        private static Quaternion QuaternionFromMatrix(Matrix4x4 m)
        {
            Quaternion q = new Quaternion();
            q.w = Mathf.Sqrt(Mathf.Max(0, 1 + m[0, 0] + m[1, 1] + m[2, 2])) / 2;
            q.x = Mathf.Sqrt(Mathf.Max(0, 1 + m[0, 0] - m[1, 1] - m[2, 2])) / 2;
            q.y = Mathf.Sqrt(Mathf.Max(0, 1 - m[0, 0] + m[1, 1] - m[2, 2])) / 2;
            q.z = Mathf.Sqrt(Mathf.Max(0, 1 - m[0, 0] - m[1, 1] + m[2, 2])) / 2;
            q.x *= Mathf.Sign(q.x * (m[2, 1] - m[1, 2]));
            q.y *= Mathf.Sign(q.y * (m[0, 2] - m[2, 0]));
            q.z *= Mathf.Sign(q.z * (m[1, 0] - m[0, 1]));
            return q;
        }
    }
}
