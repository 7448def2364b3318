/*
 * Loads keyframed transform animations from a binary .paf resource and plays them on Unity
 * transforms. The loader fills an AnimationFile whose names and timelines arrays share indices.
 * sampleFrameAtTime interpolates position, rotation and scale between the keyframes around a time.
 * The animateTransform overloads write the sampled frame into a transform's local position,
 * rotation and scale.
 */
using UnityEngine;
using System.IO;

public enum AnimationClamp {
	Clamp,
	Repeat,
}

public struct Frame {
	public float timestamp;
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 scale;
}

/// <summary>
/// Frames must be non-empty and sorted by ascending timestamp; splits holds the file's split times
/// followed by duration as the last element.
/// </summary>
public struct Timeline {
	public int lastLookupCache;
	public float[] splits;
	public Frame[] frames;
	public float duration;
}

public class AnimationFile {
	public string[] names;
	public Timeline[] timelines;
}

public static class AnimationSystem {

	public static void animateTransform(Transform transform, Frame frame) {
		transform.localPosition = frame.position;
		transform.localRotation = frame.rotation;
		transform.localScale = frame.scale;
	}

	public static void animateTransform(Transform transform, float time, Timeline timeline, AnimationClamp clampType) {
		animateTransform(transform, sampleFrameAtTime(time, timeline, clampType));
	}

	public static void animateTransform(AnimationFile file, Transform transform, float time, int objectIndex, AnimationClamp clampType) {
		animateTransform(transform, sampleFrameAtTime(file, time, objectIndex, clampType));
	}

	public static void animateTransform(AnimationFile file, Transform transform, float time, string name, AnimationClamp clampType) {
		animateTransform(transform, sampleFrameAtTime(file, time, name, clampType));
	}

	public static Frame sampleFrameAtTime(float time, Timeline timeline, AnimationClamp clampType) {
		float t = time;
		// Clamp only caps the upper end, so negative times pass through; Repeat wraps into the
		// range from 0 to duration.
		if(clampType == AnimationClamp.Clamp) {t = Mathf.Min(time, timeline.duration);}
		if(clampType == AnimationClamp.Repeat) {t = Mathf.Repeat(time, timeline.duration);}
		//Resetting the linear search if the user moved back in time
		if(t < timeline.frames[timeline.lastLookupCache].timestamp) { timeline.lastLookupCache = 0; }
	
		Frame frame = new Frame();
		// The loop does not stop at the first match: each frame at or before t overwrites the
		// result, so the last such frame wins. With frames at 0, 1 and 2 and t = 1.5, frame 1 is
		// lerped toward frame 2 with s = 0.5. Past the last keyframe that frame is copied as is;
		// before the first, a default Frame with zeroed fields is returned.
		for(int i = timeline.lastLookupCache; i < timeline.frames.Length; i++) {
			if(t >= timeline.frames[i].timestamp) {
				int i2 = Mathf.Min(timeline.frames.Length-1, i+1);
				if(i != i2) {
					float d = timeline.frames[i2].timestamp - timeline.frames[i].timestamp;
					float s = (t - timeline.frames[i].timestamp) / d;
	
					frame.position = Vector3.Lerp(timeline.frames[i].position, timeline.frames[i2].position, s);
					frame.rotation = Quaternion.Lerp(timeline.frames[i].rotation, timeline.frames[i2].rotation, s);
					frame.scale = Vector3.Lerp(timeline.frames[i].scale, timeline.frames[i2].scale, s);
					frame.timestamp = t;
				} else {
					frame = timeline.frames[i];
				}
				timeline.lastLookupCache = i;			
			}
		}
		return frame;
	}

	public static Frame sampleFrameAtTime(AnimationFile file, float time, int objectIndex, AnimationClamp clampType = AnimationClamp.Clamp) {
		return sampleFrameAtTime(time, file.timelines[objectIndex], clampType);
	}

	public static int timelineIndexForName(AnimationFile file, string name) {
		// Returns -1 when the name is absent; the name-based lookups then index timelines[-1] and
		// throw IndexOutOfRangeException.
		return System.Array.IndexOf(file.names, name);
	}

	public static float timelineDurationForName(AnimationFile file, string name) {
		 int index = System.Array.IndexOf(file.names, name);
		 float duration = file.timelines[index].duration;
		 return duration;
	}

	public static Frame sampleFrameAtTime(AnimationFile file, float time, string name, AnimationClamp clampType = AnimationClamp.Clamp) {
		return sampleFrameAtTime(file, time, timelineIndexForName(file, name), clampType);
	}

	public static AnimationFile loadAnimationFromResource(string path) {
		TextAsset asset = Resources.Load<TextAsset>(path);
		MemoryStream memoryStream = new MemoryStream(asset.bytes);
		BinaryReader binaryStream = new BinaryReader(memoryStream);
		AnimationFile animation = loadAnimationFromStream(binaryStream, path);
		// Closing the reader also closes the memory stream; the asset can be unloaded because the
		// parsed arrays hold all the data.
		binaryStream.Close();
		Resources.UnloadAsset(asset);
		return animation;
	}

	public static string readFixedSizeString(BinaryReader binaryReader, int count) {
		// Names are stored padded with NUL characters, which are trimmed here.
		return new string(binaryReader.ReadChars(count)).TrimEnd('\0');
	}

	public static AnimationFile loadAnimationFromStream(BinaryReader binaryStream, string debugPath = "") {
		AnimationFile animation = new AnimationFile();

		char[] magicNumber = binaryStream.ReadChars(3);
		byte fileVersion = binaryStream.ReadByte();
		// A bad header is only logged; parsing carries on.
		if(((new string(magicNumber)) != "PAF") || fileVersion != 1) {
			Debug.LogError(".paf file is not correct! for file: '"+debugPath+"'");
		}

		// After the three-character "PAF" tag and version byte 1 come an int32 object count, that
		// many 64-character names, then for each object a float duration, an int32 split count and
		// its splits, and an int32 frame count followed by frames of 11 floats each: position,
		// rotation xyzw, scale, timestamp.
		int objectCount = binaryStream.ReadInt32();		
		animation.names = new string[objectCount];
		animation.timelines = new Timeline[objectCount];

		for(int i = 0; i < objectCount; i++) {
			animation.names[i] = readFixedSizeString(binaryStream, 64);
		}

		for(int i = 0; i < objectCount; i++) {
			animation.timelines[i].lastLookupCache = 0;
			animation.timelines[i].duration = binaryStream.ReadSingle();

			int splitCount = binaryStream.ReadInt32();
			animation.timelines[i].splits = new float[splitCount+1];
			for(int j = 0; j < splitCount; j++) {animation.timelines[i].splits[j] = binaryStream.ReadSingle();}
			animation.timelines[i].splits[animation.timelines[i].splits.Length-1] = animation.timelines[i].duration;

			int frameCount = binaryStream.ReadInt32();
			animation.timelines[i].frames = new Frame[frameCount];
			for(int j = 0; j < frameCount; j++) {
				animation.timelines[i].frames[j].position.x = binaryStream.ReadSingle();
				animation.timelines[i].frames[j].position.y = binaryStream.ReadSingle();
				animation.timelines[i].frames[j].position.z = -binaryStream.ReadSingle();
				// Reading z negated, then rotating 180° about z and then about x, nets to negating
				// x only: stored (1, 2, 3) becomes (-1, 2, 3).
				animation.timelines[i].frames[j].position = Quaternion.Euler(180,0,0)*Quaternion.Euler(0,0,180)*animation.timelines[i].frames[j].position;

				animation.timelines[i].frames[j].rotation.x = binaryStream.ReadSingle();
				// Negating y and z of the quaternion mirrors rotations across the x axis, matching
				// the position conversion above.
				animation.timelines[i].frames[j].rotation.y = -binaryStream.ReadSingle();
				animation.timelines[i].frames[j].rotation.z = -binaryStream.ReadSingle();
				animation.timelines[i].frames[j].rotation.w = binaryStream.ReadSingle();

				animation.timelines[i].frames[j].scale.x = binaryStream.ReadSingle();
				animation.timelines[i].frames[j].scale.y = binaryStream.ReadSingle();
				animation.timelines[i].frames[j].scale.z = binaryStream.ReadSingle();
				animation.timelines[i].frames[j].timestamp = binaryStream.ReadSingle();
			}
		}
		
		return animation;
	}
}
