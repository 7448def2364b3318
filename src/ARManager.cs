/*
 * Wraps a single ARKit world-tracking session through static state and static methods. Init sets
 * up horizontal plane detection, gravity alignment and light estimation, and starts the session
 * with a reset. It also subscribes a per-frame handler that records whether tracking is normal and
 * caches light readings. Each frame, UpdateCamera copies the session's pose and projection onto a
 * Unity camera, smoothing its position with a velocity that grows with the square of the gap. The
 * raycast methods hit-test screen points only while tracking is normal. SetObjectAsAnchor and
 * RemoveAnchor rerun the session around one user anchor, and Stop pauses the session.
 */
using UnityEngine;
using UnityEngine.XR.iOS;

public class ARManager {

    /// <summary>
    /// Snapshot of the latest light estimate, filled in by UpdateLightEstimations; each estimate
    /// type writes only some of the fields, so which ones are current depends on the type last
    /// received.
    /// </summary>
    public struct LightData {
        public Vector3 direction;
        public float temperature;
        public float intensity;
        public bool available;
    }

    /// <summary>
    /// Shared by every frame callback and overwritten in place; available is set true on the first
    /// matching estimate, and nothing here sets it back to false.
    /// </summary>
    private static LightData currentLightData;
    enum ARStatus { None, Supported, Unsupported, Error }

    //the camera change speed is based on a linear speed multiplied by some proportion to how far apart the device and camera positions are
    //atm its a speed curve of x^2
    const float camVelocityScaleCutoff = 0.01f;//when the distance between device and camera is this small, there's no speed change at all
    /// <summary>
    /// Scales the squared gap ratio into velocity per second: a gap of 0.02 gives a ratio of 2,
    /// squared 4, times 0.1 gives 0.4, so a 1/60 s frame adds about 0.0067 to the velocity.
    /// </summary>
    const float camAcceleration = 0.1f;
    /// <summary>
    /// At 60 frames per second the velocity is multiplied by exp(-10/60), about 0.85, each frame,
    /// so with no new gap it falls to roughly a fifth within 10 frames.
    /// </summary>
    const float camVelocityDecay = 10.0f;//applied exponentially

    /// <summary>
    /// Last clip planes sent to the session; Init zeroes them so the first UpdateCamera with
    /// non-zero planes pushes them, and later calls push only on change.
    /// </summary>
    private static float currentNearZ = 0;
    private static float currentFarZ = 0;
    private static ARStatus arDeviceStatus = ARStatus.None;
    private static ARStatus faceTrackingStatus = ARStatus.None;
    private static UnityARUserAnchorData objectAnchor;
    private static UnityARVideo unityArVideo = null;

    /// <summary>
    /// Gates UpdateCamera and TestRaycastScreenSpace; Init sets it and Stop clears it.
    /// </summary>
    private static bool isActive = false;
    private static Vector3 camVelocity = Vector3.zero;
    private static ReflectionProbeGameObject environmentProbe;

    /// <summary>
    /// Must run before the other session methods. It enables the video component, which Stop
    /// disables. The session starts with the remove-anchors and reset-tracking options, so calling
    /// Init again begins from fresh tracking, and the smoothing velocity and cached clip planes are
    /// reset along with it.
    /// </summary>
    public static void Init(UnityARVideo unityArVideoIn, ReflectionProbeGameObject reflectionProbe = null) {
        unityArVideo = unityArVideoIn;
        unityArVideo.enabled = true;

        currentNearZ = 0;
        currentFarZ = 0;
        camVelocity = Vector3.zero;

        var config = new ARKitWorldTrackingSessionConfiguration();
        config.environmentTexturing = UnityAREnvironmentTexturing.UnityAREnvironmentTexturingManual;
        config.planeDetection = UnityARPlaneDetection.Horizontal;
        config.alignment = UnityARAlignment.UnityARAlignmentGravity;
        config.getPointCloudData = false;
        config.enableLightEstimation = true;

        UnityARSessionNativeInterface.ARSessionShouldAttemptRelocalization = true;
        // Pair each Init with a Stop: every Init adds this handler once, and Stop removes it once.
        UnityARSessionNativeInterface.ARFrameUpdatedEvent += UpdateLightEstimations;

        environmentProbe = reflectionProbe;
        // The probe callback is subscribed only when a probe was passed, which is what lets
        // EnvironmentProbeAnchorUpdated use environmentProbe without a null check; Stop does not
        // unsubscribe it.
        if (environmentProbe != null) {
            UnityARSessionNativeInterface.AREnvironmentProbeAnchorUpdatedEvent += EnvironmentProbeAnchorUpdated;
        }
        environmentProbe = reflectionProbe;

        var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();
        arSession.RunWithConfigAndOptions(config, UnityARSessionRunOption.ARSessionRunOptionRemoveExistingAnchors | UnityARSessionRunOption.ARSessionRunOptionResetTracking);
        isActive = true;
        // Stays false until the first frame callback reports normal tracking, so raycasts return
        // false right after a restart.
        trackingStateNormal = false;
    }

    /// <summary>
    /// Written by each frame callback; both raycast methods refuse to hit-test while it is false.
    /// </summary>
    static bool trackingStateNormal = false;
    static void UpdateLightEstimations(UnityARCamera camera) {

        //record tracking 
        trackingStateNormal = camera.trackingState == ARTrackingState.ARTrackingStateNormal;

        if(camera.lightData.arLightingType == LightDataType.LightEstimate) {
            currentLightData.available = true;
            // The raw ambient intensity is divided by 1000, so a reading of 1000 becomes 1.0;
            // temperature is updated only for this estimate type, and direction keeps its last
            // value.
            currentLightData.intensity = camera.lightData.arLightEstimate.ambientIntensity / 1000f;
            currentLightData.temperature = camera.lightData.arLightEstimate.ambientColorTemperature;
        } else if(camera.lightData.arLightingType == LightDataType.DirectionalLightEstimate) {
            currentLightData.available = true;
            // The directional branch updates intensity and direction but leaves temperature at its
            // last value.
            currentLightData.intensity = camera.lightData.arDirectonalLightEstimate.primaryLightIntensity / 1000f;
            currentLightData.direction = camera.lightData.arDirectonalLightEstimate.primaryLightDirection;
        }
    }

    static void TrackingChanged(UnityEngine.XR.iOS.UnityARCamera cam) {
        Services.log("tracking state: " + cam.trackingState.ToString());
        Services.log("tracking reason: " + cam.trackingReason.ToString());
    }
    public static void EnvironmentProbeAnchorUpdated(AREnvironmentProbeAnchor anchorData) {
        environmentProbe.UpdateEnvironmentProbe(anchorData);
    }

    /// <summary>
    /// Reruns the session with plane detection off and without the remove or reset options Init
    /// uses, so tracking continues; it then adds a user anchor at the GameObject's transform and
    /// keeps its data for RemoveAnchor.
    /// </summary>
    public static void SetObjectAsAnchor(GameObject anchor) {
        var config = new ARKitWorldTrackingSessionConfiguration();
        config.planeDetection = UnityARPlaneDetection.None;
        config.alignment = UnityARAlignment.UnityARAlignmentGravity;
        config.getPointCloudData = false;
        config.enableLightEstimation = true;
        var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();
        arSession.RunWithConfig(config);
        objectAnchor = arSession.AddUserAnchorFromGameObject(anchor);
    }

    public static void RemoveAnchor() {
        // Acts only once objectAnchor holds an identifier; it restores horizontal plane detection
        // before removing that anchor.
        if (objectAnchor.identifierStr != null) {
            var config = new ARKitWorldTrackingSessionConfiguration();
            config.planeDetection = UnityARPlaneDetection.Horizontal;
            config.alignment = UnityARAlignment.UnityARAlignmentGravity;
            config.getPointCloudData = false;
            config.enableLightEstimation = true;
            var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();
            arSession.RunWithConfig(config);
            arSession.RemoveUserAnchor(objectAnchor.identifierStr);
        }
    }

    /// <summary>
    /// Call once per frame while the session runs; it does nothing until Init. Rotation and
    /// projection are applied straight from the AR pose, while position follows through the
    /// velocity model below.
    /// </summary>
    public static void UpdateCamera(Camera cam) {
        if (isActive) {
            var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();

            if (currentNearZ != cam.nearClipPlane || currentFarZ != cam.farClipPlane) {
                currentNearZ = cam.nearClipPlane;
                currentFarZ = cam.farClipPlane;
                arSession.SetCameraClipPlanes(currentNearZ, currentFarZ);
            }

            Matrix4x4 matrix = arSession.GetCameraPose();
            var rotation = UnityARMatrixOps.GetRotation(matrix);
            var projection = arSession.GetCameraProjection();

            cam.transform.localRotation = rotation;
            cam.projectionMatrix = projection;

            //lag the position slightly and dampen any occasional jumps

            Vector3 newPosition = UnityARMatrixOps.GetPosition(matrix);
            Vector3 targetChange = newPosition - cam.transform.localPosition;
            // Velocity grows with the square of the gap measured in units of
            // camVelocityScaleCutoff, so small jitters barely move the camera while large jumps
            // accelerate fast: a gap of 0.005 adds a quarter of what 0.01 would, and 0.02 adds
            // four times as much.
            camVelocity += Mathf.Pow(targetChange.magnitude / camVelocityScaleCutoff, 2) * camAcceleration * targetChange.normalized * Time.deltaTime;

            // MoveTowards caps each step at the velocity's length and never overshoots
            // newPosition; the velocity serves as a per-frame distance and is not multiplied by
            // deltaTime here.
            cam.transform.position = Vector3.MoveTowards(cam.transform.position, newPosition, camVelocity.magnitude);

            // Decay runs after the move, so this frame's acceleration is applied in full before it
            // is damped.
            camVelocity *= Mathf.Exp(-camVelocityDecay * Time.deltaTime);
        }
    }

    /// <summary>
    /// Runs the same hit-test cascade as RaycastScreenSpace but only reports whether anything was
    /// hit.
    /// </summary>
    public static bool TestRaycastScreenSpace(Vector2 position) {
        if (!isActive) return false;

        var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();

        if (trackingStateNormal) {
            ARPoint point;
            // Screen pixels are normalized to 0..1: a touch at (540, 960) on a 1080 by 1920 screen
            // becomes (0.5, 0.5).
            point.x = position.x / Screen.width;
            point.y = position.y / Screen.height;

            //hit test
            var hitResults = arSession.HitTest(point, ARHitTestResultType.ARHitTestResultTypeExistingPlaneUsingExtent);
            // Falls back from existing planes within their extent, to estimated horizontal planes,
            // to feature points; each later query runs only when the earlier one returned nothing.
            if (hitResults.Count == 0)
                hitResults = arSession.HitTest(point, ARHitTestResultType.ARHitTestResultTypeEstimatedHorizontalPlane);
            if (hitResults.Count == 0)
                hitResults = arSession.HitTest(point, ARHitTestResultType.ARHitTestResultTypeFeaturePoint);
            if (hitResults.Count > 0) {
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Unlike TestRaycastScreenSpace, this method does not check isActive and relies on
    /// trackingStateNormal alone. The outputs are written only on a hit, so on false the caller's
    /// values are left as they were.
    /// </summary>
    public static bool RaycastScreenSpace(Vector2 position, ref Vector3 positionOut, ref Quaternion rotationOut) {
        var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();

        if (trackingStateNormal) {
            ARPoint point;
            point.x = position.x / Screen.width;
            point.y = position.y / Screen.height;

            //hit test
            var hitResults = arSession.HitTest(point, ARHitTestResultType.ARHitTestResultTypeExistingPlaneUsingExtent);
            if (hitResults.Count == 0)
                hitResults = arSession.HitTest(point, ARHitTestResultType.ARHitTestResultTypeEstimatedHorizontalPlane);
            if (hitResults.Count == 0)
                hitResults = arSession.HitTest(point, ARHitTestResultType.ARHitTestResultTypeFeaturePoint);
            if (hitResults.Count > 0) {
                // Takes the first result of whichever query produced hits.
                positionOut = UnityARMatrixOps.GetPosition(hitResults[0].worldTransform);
                rotationOut = UnityARMatrixOps.GetRotation(hitResults[0].worldTransform);
                return true;
            }
            return false;
        }

        return false;
    }

    /// <summary>
    /// Removes the frame handler and pauses the session; trackingStateNormal keeps its last value
    /// until the next Init clears it.
    /// </summary>
    public static void Stop() {
        if (unityArVideo != null) {
            unityArVideo.enabled = false;
        }
        UnityARSessionNativeInterface.ARFrameUpdatedEvent -= UpdateLightEstimations;
        var arSession = UnityARSessionNativeInterface.GetARSessionNativeInterface();
        arSession.Pause();
        camVelocity = Vector3.zero;
        isActive = false;
    }

    public static bool IsSupported() {
        return false;
    }
    public static bool IsFaceTrackingSupported() {
        return false;
    }
    public static bool IsCameraReady() {
        // Ready only after Init has supplied the video component and its command buffer is
        // initialized.
        return unityArVideo != null && unityArVideo.isCommandBufferInitialized();
    }
    public static LightData getLightData() {
        return new LightData();
    }
}
