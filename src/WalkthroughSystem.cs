/*
 * Replays recorded level walkthroughs on a hidden clone of the level, also driving the camera, the
 * game's pointer and its inventory display. init must run first: it stores the level and clone and
 * opens the level's asset bundle. loadWalkthrough deserializes a RecordingCompressed, and play
 * swaps the live level for the clone and stores the start time in preview. update must be called
 * every frame. It forwards pending Play/Stop signals to Game and, while preview is positive,
 * samples every track at the looped playback time.
 */
using System;
using UnityEngine;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Timers;
using Random = UnityEngine.Random;
using System.IO;

public class WalkthroughSystem
{
    /// <summary>
    /// Timestamps are ushorts in 1/256 second units, animateMaterialTo is in 1/128 units and
    /// current maps 0..255 to 0..1; see the converters below.
    /// </summary>
    [Serializable]
    struct MetaCompressed
    {
        public short animateMaterialTo;
        public byte current;
        public bool visible;
        public ushort timestamp;
    }

    [Serializable]
    struct Vector3Compressed
    {
        public Vector3 data;
        public ushort timestamp;
    }

    [Serializable]
    struct QuaternionCompressed
    {
        public Quaternion data;
        public ushort timestamp;
    }

    /// <summary>
    /// One entry per playback object, in the same order as playbackObjects. The searches in update
    /// expect each track's timestamps to ascend.
    /// </summary>
    [Serializable]
    struct ObjectDataCompressed
    {
        public Vector3Compressed[] position;
        public QuaternionCompressed[] rotation;
        public Vector3Compressed[] scale;
        public MetaCompressed[] meta;
    }

    [Serializable]
    struct CameraDataCompressed
    {
        public Vector3 position;
        public Quaternion rotation;
        public ushort timestamp;
    }

    /// <summary>
    /// items is packed by itemArrayToUlong. selected 255 means no selection, and timestamp is plain
    /// seconds rather than a compressed ushort.
    /// </summary>
    [Serializable]
    struct ItemData
    {
        public ulong items;
        public byte selected;
        public float timestamp;
    }

    /// <summary>
    /// state holds a FingerState value cast to byte; timestamp is plain seconds.
    /// </summary>
    [Serializable]
    struct FingerData
    {
        public Vector3 position;
        public byte state;
        public float timestamp;
    }

    /// <summary>
    /// Root of a serialized recording. duration is the loop length in seconds, and fieldOfView
    /// accompanies every replayed finger sample.
    /// </summary>
    [Serializable]
    class  RecordingCompressed
    {
        public ObjectDataCompressed[] data;
        public CameraDataCompressed[] camera;
        public ItemData[] inventory;
        public FingerData[] finger;
        public float duration;
        public float fieldOfView;
    }

    /// <summary>
    /// SAMPLE_RATE is one sample step, 1/30 s (about 0.0333 s), and caps how long any object track
    /// interpolates.
    /// </summary>
    const int SAMPLES_PER_SECOND = 30;
    const float SAMPLE_RATE = 1f / SAMPLES_PER_SECOND;
    

    /// <summary>
    /// Seconds times 256, truncated: 2.5 s becomes 640. The largest value, 65535, is about 255.996
    /// s, so longer recordings cannot be represented.
    /// </summary>
    static ushort timestampToUShort(float timestamp)
    {
        return (ushort)(timestamp * 256);
    }

    static float timestampFromUShort(ushort timestamp)
    {
        return timestamp / 256f;
    }

    /// <summary>
    /// Value times 128, truncated: 1.5 becomes 192.
    /// </summary>
    static short animateToToShort(float timestamp)
    {
        return (short)(timestamp * 128);
    }

    static float animateToFromShort(short timestamp)
    {
        return timestamp / 128f;
    }

    /// <summary>
    /// Clamped to 0..1 and then scaled, so 0.5 becomes 127 (127.5 truncated) and 2 becomes 255.
    /// </summary>
    static byte currentToByte(float current)
    {
        return (byte)(Mathf.Clamp01(current) * 255);
    }

    static float currentFromByte(byte current)
    {
        return current / 255f;
    }

    #region Global API (init)
    /// <summary>
    /// recordingCompressed stays null until a load succeeds. preview holds the Time.time at which
    /// play started, -1 after stop, and 0 before any play. Replay runs only while it is positive,
    /// and replaySpeed scales elapsed time.
    /// </summary>
    static RecordingCompressed recordingCompressed;
    static float replaySpeed = 1;
    static float preview;

    static LevelContainer levelContainer;
    static GameObject hiddenClone;

    /// <summary>
    /// Gathered including inactive children; the order must match recordingCompressed.data.
    /// </summary>
    static LevelObjectId[] playbackObjects;

    /// <summary>
    /// Unload(true) releases the previous bundle together with assets loaded from it before opening
    /// Walkthroughs/Level{levelId}hints.unity3d under StreamingAssets.
    /// </summary>
    public static void init(LevelContainer containerObject, GameObject hiddenCloneObject)
    {
        levelContainer = containerObject;
        hiddenClone = hiddenCloneObject;
        playbackObjects = hiddenClone.GetComponentsInChildren<LevelObjectId>(true);

        if (hintsAssets != null)
        {
            hintsAssets.Unload(true);
        }
        hintsAssets = AssetBundle.LoadFromFile(Path.Combine(Path.Combine(Application.streamingAssetsPath, "Walkthroughs"), "Level" + containerObject.levelId + "hints.unity3d"));
    }
    #endregion

    /// <summary>
    /// Slot i fills byte i with itemId + 1, so 0 marks an empty slot. Items with ids 2, null, 0
    /// pack to 0x03 | 0x01 &lt;&lt; 16 = 0x010003.
    /// </summary>
    static ulong itemArrayToUlong(Element[] inventory)
    {
        ulong raw = 0;
        if (inventory.Length > 8)
        {
            Debug.LogError("We don't support walkthroughs for more than 8 items currently!");
        }
        for (int i = 0; i < inventory.Length; ++i)
        {
            if (inventory[i] != null)
            {
                raw |= (ulong)(inventory[i].itemId + 1) << (8 * i);
            }
        }
        return raw;
    }

    /// <summary>
    /// Reads the low six bytes and subtracts 1, so empty slots come back as -1. 0x010003 gives [2,
    /// -1, 0, -1, -1, -1].
    /// </summary>
    static int[] ulongToItemArray(ulong packed)
    {
        int[] result = new int[6];
        for (int k = 0; k < result.Length; ++k)
        {
            result[k] = (int)((packed >> (8 * k)) & 0xFF) - 1;
        }
        return result;
    }
            
    /// <summary>
    /// The signal is consumed here, so Game receives walkthroughStartEvent or walkthroughEndEvent
    /// on the first update after play or stop.
    /// </summary>
    public static void update(Game game, Transform cameraTransform, Element[] inventory, int selectedItemId, FingerState fingerState, Vector2 fingerScreenSpace, bool guiConsumesEvents)
    {
        if (signal == Signal.Play)
        {
            game.walkthroughStartEvent();
        }
        else if (signal == Signal.Stop)
        {
            game.walkthroughEndEvent();
        }
        signal = Signal.None;

        #region Replay mode
        if (preview > 0)
        {
		    // Elapsed time is scaled and wrapped into [0, duration). With duration 10, speed 1 and
		    // 12.5 s elapsed, time is 2.5.
		    float time = Mathf.Repeat((Time.time - preview) * replaySpeed, recordingCompressed.duration);

            #region Replay objects
            for (int i = 0; i < playbackObjects.Length; ++i)
            {
                // Requires data to be at least as long as playbackObjects.
                ObjectDataCompressed current = recordingCompressed.data[i];

                if (current.position.Length > 0)
                {
                    int curr = 0;
                    float currTS = 0;
                    // Finds the first sample at or after time, or the last sample if none is; prev
                    // is the sample before it.
                    for (int k = 0; k < current.position.Length; ++k)
                    {
                        curr = k;
                        if (timestampFromUShort(current.position[k].timestamp) >= time)
                        {
                            break;
                        }
                    }
                    currTS = timestampFromUShort(current.position[curr].timestamp);
                    int prev = Mathf.Max(0, curr - 1);
                    float prevTS = timestampFromUShort(current.position[prev].timestamp);
                    // Lifts prevTS to at least currTS - 1/30. With samples at 1.0 and 2.0 and time
                    // 1.5, prevTS becomes about 1.9667. t is then negative, Lerp clamps it to 0,
                    // and the old position holds until the last sample step before 2.0.
                    prevTS = Mathf.Max(Mathf.Max(0f, currTS - SAMPLE_RATE), prevTS); // if sample rate step is too small current sample was bad/blended

                    // t is 0 when both timestamps match, as at index 0. Past the final sample t
                    // exceeds 1 and clamps, which holds the last value.
                    playbackObjects[i].gameObject.transform.position = Vector3.Lerp(current.position[prev].data, current.position[curr].data, currTS == prevTS ? 0f : (time - prevTS) / (currTS - prevTS));
                }

                if (current.rotation.Length > 0)
                {
                    int curr = 0;
                    float currTS = 0;
                    for (int k = 0; k < current.rotation.Length; ++k)
                    {
                        curr = k;
                        if (timestampFromUShort(current.rotation[k].timestamp) >= time)
                        {
                            break;
                        }
                    }
                    currTS = timestampFromUShort(current.rotation[curr].timestamp);
                    int prev = Mathf.Max(0, curr - 1);
                    float prevTS = timestampFromUShort(current.rotation[prev].timestamp);
                    // Rotation uses the same search and cap; Quaternion.Slerp also clamps t to
                    // 0..1.
                    prevTS = Mathf.Max(Mathf.Max(0f, currTS - SAMPLE_RATE), prevTS); // if sample rate step is too small current sample was bad/blended

                    playbackObjects[i].gameObject.transform.rotation = Quaternion.Slerp(current.rotation[prev].data, current.rotation[curr].data, currTS == prevTS ? 0f : (time - prevTS) / (currTS - prevTS));
                }

                if (current.scale.Length > 0)
                {
                    int curr = 0;
                    float currTS = 0;
                    // Unlike position and rotation, this picks the latest sample at or before
                    // time. Since time is then at least currTS, t is at least 1 and scale steps to
                    // that sample instead of blending ahead.
                    for (int k = 0; k < current.scale.Length; ++k)
                    {
                        if (timestampFromUShort(current.scale[k].timestamp) <= time)
                        {
                            curr = k;
                            currTS = timestampFromUShort(current.scale[k].timestamp);
                        }
                    }
                    int prev = Mathf.Max(0, curr - 1);
                    float prevTS = timestampFromUShort(current.scale[prev].timestamp);
                    prevTS = Mathf.Max(Mathf.Max(0f, currTS - SAMPLE_RATE), prevTS); // if sample rate step is too small current sample was bad/blended

                    playbackObjects[i].gameObject.transform.localScale = Vector3.Lerp(current.scale[prev].data, current.scale[curr].data, currTS == prevTS ? 0f : (time - prevTS) / (currTS - prevTS));
                }

                if (current.meta.Length > 0)
                {
                    // Latest meta entry at or before time, falling back to index 0.
                    int curr = 0;
                    for (int k = 0; k < current.meta.Length; ++k)
                    {
                        if (timestampFromUShort(current.meta[k].timestamp) <= time)
                        {
                            curr = k;
                        }
                    }

                    MetaCompressed meta = current.meta[curr];

                    playbackObjects[i].gameObject.SetActive(meta.visible);

                    // With animateMaterialTo 128 (1.0) and current 255 (1.0), _Highlight is 1.0.
                    // Reading renderer.material gives the renderer its own material instance.
                    if (meta.animateMaterialTo != 0)
                    {
                        MeshRenderer renderer = playbackObjects[i].gameObject.GetComponent<MeshRenderer>();
                        if (renderer != null)
                        {
                            renderer.material.SetFloat("_Highlight", currentFromByte(meta.current) * animateToFromShort(meta.animateMaterialTo));
                        }
                    }
                }
            }
            #endregion

            #region Replay camera

            // Same first-at-or-after search without the SAMPLE_RATE cap; at least one camera
            // sample must exist because index 0 is always read.
            int currCamera = 0;
            for (int k = 0; k < recordingCompressed.camera.Length; ++k)
            {
                currCamera = k;
                if (timestampFromUShort(recordingCompressed.camera[k].timestamp) >= time)
                {
                    break;
                }
            }
            int prevCamera = Mathf.Max(0, currCamera - 1);
            float prevTS2 = timestampFromUShort(recordingCompressed.camera[prevCamera].timestamp);
            float currTS2 = timestampFromUShort(recordingCompressed.camera[currCamera].timestamp);

            var prevC2 = recordingCompressed.camera[prevCamera];
            var currC2 = recordingCompressed.camera[currCamera];


            // A jump of more than 4 units between samples is treated as a cut, so the camera snaps
            // to the earlier sample instead of sweeping across.
            if (Vector3.Distance(prevC2.position, currC2.position) > 4) // blending from one location to anoter, we don't want smooth this short frame
            {
                cameraTransform.transform.position = prevC2.position;
                cameraTransform.transform.rotation = prevC2.rotation;
            }
            else
            {
                cameraTransform.transform.position = Vector3.Lerp(prevC2.position, currC2.position, currTS2 == prevTS2 ? 0f : (time - prevTS2) / (currTS2 - prevTS2));
                cameraTransform.transform.rotation = Quaternion.Slerp(prevC2.rotation, currC2.rotation, currTS2 == prevTS2 ? 0f : (time - prevTS2) / (currTS2 - prevTS2));
            }
            #endregion

            #region Replay inventory

            // Latest inventory entry at or before time; while it is -1 no item sync happens.
            int currInventory = -1; // if item list will be disabled, we don't have items
            for (int k = 0; k < recordingCompressed.inventory.Length; ++k)
            {
                if (recordingCompressed.inventory[k].timestamp <= time)
                {
                    currInventory = k;
                }
                else
                {
                    break;
                }
            }
            #endregion
            #region Replay finger
            // Finger samples count only when strictly before time.
            int currFinger = -1;
            for (int k = 0; k < recordingCompressed.finger.Length; ++k)
            {
                if (recordingCompressed.finger[k].timestamp < time)
                {
                    currFinger = k;
                }
                else
                {
                    break;
                }
            }

            var tr2 = Vector2.zero;
            var fieldOfView2 = 0f;
            FingerState state2 = FingerState.None;
			// Without a finger sample, the item sync below gets a zero position, field of view 0
			// and FingerState.None.
			if (currFinger != -1)
			{
				FingerData fd = recordingCompressed.finger[currFinger];
				game.syncWalkthroughPointer(fd.position, recordingCompressed.fieldOfView, (FingerState)fd.state);
				
				tr2 = fd.position;
				fieldOfView2 = recordingCompressed.fieldOfView;
				state2 = (FingerState) fd.state;
			}
			#endregion

			if (currInventory != -1)
			{
				ItemData assetedData = recordingCompressed.inventory[currInventory];
				// Converts the 255 no-selection marker to -1.
				game.syncWalkthroughItems(ulongToItemArray(assetedData.items), assetedData.selected == 255 ? -1 : (int)assetedData.selected, tr2, fieldOfView2, state2);
			}
        }
        #endregion
    }

    /// <summary>
    /// These surrogates let BinaryFormatter read and write Vector2, Vector3 and Quaternion as named
    /// float fields. SetObjectData fills a copy of the struct and returns it as the result.
    /// </summary>
    private sealed class Vector2SerializationSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(System.Object obj, SerializationInfo info, StreamingContext context)
        {
            Vector2 v2 = (Vector2)obj;
            info.AddValue("x", v2.x);
            info.AddValue("y", v2.y);
        }

        public System.Object SetObjectData(System.Object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector2 v3 = (Vector2)obj;
            v3.x = (float)info.GetValue("x", typeof(float));
            v3.y = (float)info.GetValue("y", typeof(float));
            obj = v3;
            return obj;
        }
    }

    private sealed class Vector3SerializationSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(System.Object obj, SerializationInfo info, StreamingContext context)
        {
            Vector3 v3 = (Vector3)obj;
            info.AddValue("x", v3.x);
            info.AddValue("y", v3.y);
            info.AddValue("z", v3.z);
        }

        public System.Object SetObjectData(System.Object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector3 v3 = (Vector3)obj;
            v3.x = (float)info.GetValue("x", typeof(float));
            v3.y = (float)info.GetValue("y", typeof(float));
            v3.z = (float)info.GetValue("z", typeof(float));
            obj = v3;
            return obj;
        }
    }

    private sealed class QuaternionSerializationSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(System.Object obj, SerializationInfo info, StreamingContext context)
        {
            Quaternion v3 = (Quaternion)obj;
            info.AddValue("w", v3.w);
            info.AddValue("x", v3.x);
            info.AddValue("y", v3.y);
            info.AddValue("z", v3.z);
        }        

        public System.Object SetObjectData(System.Object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Quaternion v3 = (Quaternion)obj;
            v3.w = (float)info.GetValue("w", typeof(float));
            v3.x = (float)info.GetValue("x", typeof(float));
            v3.y = (float)info.GetValue("y", typeof(float));
            v3.z = (float)info.GetValue("z", typeof(float));
            obj = v3;
            return obj;
        }
    }

    /// <summary>
    /// Registers each surrogate for all streaming contexts; loadWalkthrough attaches the selector
    /// before Deserialize.
    /// </summary>
    private static SurrogateSelector surrogateForVectorsQuaternions()
    {
        var surrogateSelector = new SurrogateSelector();

        var surrogate = new Vector2SerializationSurrogate();
        var streamContext = new StreamingContext(StreamingContextStates.All);
        surrogateSelector.AddSurrogate(typeof(Vector2), streamContext, surrogate);

        var surrogate2 = new Vector3SerializationSurrogate();
        var streamContext2 = new StreamingContext(StreamingContextStates.All);
        surrogateSelector.AddSurrogate(typeof(Vector3), streamContext2, surrogate2);

        var surrogate3 = new QuaternionSerializationSurrogate();
        var streamContext3 = new StreamingContext(StreamingContextStates.All);
        surrogateSelector.AddSurrogate(typeof(Quaternion), streamContext3, surrogate3);
        return surrogateSelector;
    }

    /// <summary>
    /// Bundle opened by init and replaced on each init.
    /// </summary>
    public static AssetBundle hintsAssets;
    const string resourcesPath = "Walkthroughs/Level";

    /// <summary>
    /// The asset name uses levelContainer.levelId, so level 3 with quest "A" loads
    /// "Level3_A_Compressed.bytes". A missing bundle or asset or bad data is caught and leaves
    /// recordingCompressed null, which makes play refuse.
    /// </summary>
    public static void loadWalkthrough(int level, string quest)
    {
        try
        {
            var ta = (TextAsset)hintsAssets.LoadAsset("Level" + levelContainer.levelId + "_" + quest + "_Compressed.bytes");
            Stream stream = new MemoryStream(ta.bytes);
            var bf = new BinaryFormatter();
            bf.SurrogateSelector = surrogateForVectorsQuaternions();
            recordingCompressed = (RecordingCompressed)bf.Deserialize (stream);
        }
        catch (Exception e)
        {
            recordingCompressed = null;
            Debug.LogError("Error loading hint! " + e);
        }
    }

    #region Controls UI / API
    /// <summary>
    /// One-shot request consumed by the next update.
    /// </summary>
    enum Signal
    {
        None = 0,
        Play,
        Stop
    }
    static Signal signal = Signal.None;
    /// <summary>
    /// Needs a loaded recording. Hides the live level, shows the clone and starts the replay clock.
    /// </summary>
    public static void play()
    {
        if (recordingCompressed == null)
        {
            Debug.LogError("No hint loaded, cannot play walkthrough.");
            return;
        }
        signal = Signal.Play;
        levelContainer.gameObject.SetActive(false);
        hiddenClone.SetActive(true);
        WalkthroughSystem.preview = Time.time;
    }

    /// <summary>
    /// Setting preview to -1 ends the replay branch in update, and the live level becomes visible
    /// again.
    /// </summary>
    static void stopInternal()
    {
        WalkthroughSystem.preview = -1;
        levelContainer.gameObject.SetActive(true);
        hiddenClone.SetActive(false);
    }

    /// <summary>
    /// Raises Stop so the next update calls walkthroughEndEvent, and restores the level
    /// immediately.
    /// </summary>
    public static void stop()
    {
        signal = Signal.Stop;
        stopInternal();
    }

    public static bool isPlaying()
    {
        return preview > 0;
    }

    public static void gui(float fieldOfView)
    {
    }
    #endregion
}
