/*
 * Holds the player's progress and settings in one static instance, current, and moves it to and
 * from a binary file under Application.persistentDataPath. init creates current once and fills it
 * from the file when the file exists. flush writes the same record to disk and also hands an
 * in-memory byte copy and the play time to Services. readSave and writeSave must visit the fields
 * in exactly the same order and sizes, because the format holds only a leading version number and
 * raw values, no field names. The static helpers read or edit current, so init must run before any
 * of them.
 */
using System;
using System.IO;
using UnityEngine;

public class PlayerSave {
    /// <summary>
    /// Written first in every save. readSave only logs when the file's number is higher and still
    /// parses the rest with the current layout.
    /// </summary>
    const int GAME_SAVE_VERSION = 1;

    public const string SAVE_FILE_NAME = "Birdcage-v14.sav";
    /// <summary>
    /// Fixed size of the per-level arrays. The file always carries exactly this many bytes for
    /// levelsFinished and notesCollected.
    /// </summary>
    public const int MAX_LEVELS = 900;
    const int MAX_BONUS = 100;

    /// <summary>
    /// Total play time across all game sessions
    /// </summary>
    public double playTime;

    public bool tutorialFinished;
    public bool tutorialFinishedAR;
    public bool secretFinished;

    /// <summary>
    /// One entry per collectable gem, three per level
    /// </summary>
    public byte[] gemsCollected = new byte[900 * 3];

    /// <summary>
    /// A nonzero byte marks the level at that index as finished; allLevelsFinished treats zero as
    /// unfinished.
    /// </summary>
    public byte[] levelsFinished = new byte[MAX_LEVELS];

    /// <summary>
    /// Stores which notes has been found in the levels. 
    /// </summary>
    public byte[] notesCollected = new byte[MAX_LEVELS];

    public bool musicEnabled = true;
    public bool soundEnabled = true;

    public bool hapticFeedback = true;

    public short qualityLevel = 1;

    public byte[] bonusUnlocked = new byte[MAX_BONUS];

    public bool vipUnlocked;
    public bool noAdsUnlocked;
    public bool gemsUnlocked;

    /// <summary>
    /// Saved as a single byte, so a GameMode value must fit in 0–255 to survive a save and load.
    /// </summary>
    public GameMode gameMode = GameMode.None;

	/// <summary>
	/// Saved and restored as a 32-bit unsigned value; the methods here only copy it.
	/// </summary>
	public uint useGameServices = 0;

    public PlayerSave() { }

    /// <summary>
    /// Null until init runs. Every static method below dereferences it.
    /// </summary>
    public static PlayerSave current = null;

    /// <summary>
    /// Read save file
    /// </summary>
    /// <param name="reader"></param>
    public static void readSave(BinaryReader reader) {
        // The version is logged on mismatch but never used to branch: older and newer files are
        // both parsed with this field order.
        int version = reader.ReadInt32();
        if (version > GAME_SAVE_VERSION) {
            Debug.Log("Save file version mismatch disk: v" + version + " engine v" + GAME_SAVE_VERSION);
        }
        current.musicEnabled = reader.ReadBoolean();
        current.soundEnabled = reader.ReadBoolean();
        current.qualityLevel = reader.ReadInt16();

        current.playTime = reader.ReadDouble();

        // BinaryReader.Read copies up to the count and returns how many bytes it got, and that
        // number is not checked here. ReadBoolean and the other typed reads throw
        // EndOfStreamException when the stream runs out.
        reader.Read(current.levelsFinished, 0, MAX_LEVELS);
        current.tutorialFinished = reader.ReadBoolean();
        current.tutorialFinishedAR = reader.ReadBoolean();
        current.secretFinished = reader.ReadBoolean();
        reader.Read(current.gemsCollected, 0, 900 * 3);
        reader.Read(current.notesCollected, 0, MAX_LEVELS);
        current.useGameServices = reader.ReadUInt32();
        current.hapticFeedback = reader.ReadBoolean();
        reader.Read(current.bonusUnlocked, 0, MAX_BONUS);

        current.vipUnlocked = reader.ReadBoolean();
        current.noAdsUnlocked = reader.ReadBoolean();
        current.gemsUnlocked = reader.ReadBoolean();
        // Reads back the single byte that writeSave produced and casts it to the enum without a
        // range check.
        current.gameMode = (GameMode)reader.ReadByte();
    }

    /// <summary>
    /// Writes the save file
    /// </summary>
    /// <param name="writer"></param>
    public static void writeSave(BinaryWriter writer) {
        writer.Write(GAME_SAVE_VERSION); // this may change - then version is breaking version
        writer.Write(current.musicEnabled);
        writer.Write(current.soundEnabled);
        writer.Write(current.qualityLevel);

        writer.Write(current.playTime);

        // The array writes use fixed counts, so each array must be at least that long or Write
        // throws; clearAllProgress replaces arrays with the same lengths.
        writer.Write(current.levelsFinished, 0, MAX_LEVELS);

        writer.Write(current.tutorialFinished);
        writer.Write(current.tutorialFinishedAR);
        writer.Write(current.secretFinished);

        writer.Write(current.gemsCollected, 0, 900 * 3);
        writer.Write(current.notesCollected, 0, MAX_LEVELS);
        writer.Write(current.useGameServices);
        writer.Write(current.hapticFeedback);
        writer.Write(current.bonusUnlocked, 0, MAX_BONUS);

        writer.Write(current.vipUnlocked);
        writer.Write(current.noAdsUnlocked);
        writer.Write(current.gemsUnlocked);
        // Narrowed to one byte, matching the ReadByte at the end of readSave.
        writer.Write((byte)current.gameMode);
    }

    /// <summary>
    /// Loads the save and performes conversion if needed
    /// </summary>
    public static void init() {
        // This guard means later calls keep the in-memory state and never reload from disk.
        if (current != null) {
            return;
        }

        current = new PlayerSave();

        string savePath = Path.Combine(Application.persistentDataPath, SAVE_FILE_NAME);

        if (File.Exists(savePath)) {
            // current is already assigned, so if opening or reading throws, the exception leaves
            // init with current partly filled and non-null, and a later init call returns without
            // reloading.
            using (BinaryReader reader = new BinaryReader(File.Open(savePath, FileMode.Open))) {
                readSave(reader);
            }
        } else {
            // A missing file is not treated as an error. current keeps the constructor defaults:
            // music, sound and haptics on, quality 1 and GameMode.None.
            Debug.Log("Save file not found: " + savePath);
        }
    }


    /// <summary>
    /// Writes the .sav file
    /// </summary>
    public static void flush() {
        string savePath = Path.Combine(Application.persistentDataPath, SAVE_FILE_NAME);

        try {
            // FileMode.Create replaces any existing file with the new record.
            using (BinaryWriter writer = new BinaryWriter(File.Open(savePath, FileMode.Create))) {
                writeSave(writer);
            }

            // Serializes the same state a second time into memory, so Services receives bytes
            // matching what was just written to the file.
            using (MemoryStream ms = new MemoryStream()) {
                using (BinaryWriter writer = new BinaryWriter(ms)) {
                    writeSave(writer);
                    Services.dataToWriteToCloud = ms.ToArray();
                }
            }

            Services.dataToWriteToCloudPlayTime = current.playTime;
        } catch {
            Debug.Log("Saving file failed: " + savePath);
        }
    }

    /// <summary>
    /// Resets all the save data back to zero progress
    /// </summary>
    public static void clearAllProgress() {
        // Only progress is reset. Music, sound, haptics, quality, useGameServices and gameMode
        // keep their values. The arrays are replaced with new zeroed ones of the lengths writeSave
        // expects.
        current.playTime = 0;
        current.levelsFinished = new byte[900];
        current.tutorialFinished = false;
        current.tutorialFinishedAR = false;
        current.secretFinished = false;
        current.gemsCollected = new byte[900 * 3];
        current.notesCollected = new byte[900];
        current.bonusUnlocked = new byte[MAX_BONUS];

        current.vipUnlocked = false;
        current.noAdsUnlocked = false;
        current.gemsUnlocked = false;
    }

    /// <summary>
    /// Completes everything in the game
    /// </summary>
    public static void finishAllProgress() {
        unlockAllLevels();

        // Add all gems and notes
        for (int i = 0; i < current.gemsCollected.Length; i++) {
            // This loop covers the whole array (900 × 3 = 2700 entries), while collectAllGems and
            // getCollectedGemCount use only the first getMaxGemCount entries.
            current.gemsCollected[i] = 1;
        }
        for (int i = 0; i < current.notesCollected.Length; i++) {
            current.notesCollected[i] = 1;
        }
    }

    /// <summary>
    /// Completes all levels in the game (but not the extra stuff like secret and tutorial levels)
    /// </summary>
	public static void unlockAllLevels() {
        // Besides marking every level finished, this sets the tutorial, AR tutorial and secret
        // flags and zeroes the accumulated playTime.
        current.playTime = 0;
        current.tutorialFinished = true;
        current.tutorialFinishedAR = true;
        current.secretFinished = true;

        for (int i = 0; i < current.levelsFinished.Length; i++) {
            current.levelsFinished[i] = 1;
        }
    }

    /// <summary>
    /// Counts nonzero bytes among the first getMaxGemCount entries only (75 with the 5 × 5 grid).
    /// Convert.ToBoolean treats any nonzero value as collected.
    /// </summary>
    public static int getCollectedGemCount() {
        int maxCount = getMaxGemCount();
        int collectedNow = 0;
        for (int i = 0; i < maxCount; i++) {
            if (Convert.ToBoolean(current.gemsCollected[i])) {
                collectedNow++;
            }
        }
        return collectedNow;
    }

    public static void collectAllGems() {
        int maxCount = getMaxGemCount();
        for (int i = 0; i < maxCount; i++) {
            current.gemsCollected[i] = 1;
        }
    }

    /// <summary>
    /// The level count is a fixed 5 × 5 = 25 and does not depend on MAX_LEVELS.
    /// </summary>
    public static int getMaxLevelCount() {
        int rows = 5;
        int columns = 5;
        int levelCount = rows * columns;
        return levelCount;
    }

    /// <summary>
    /// 25 levels × 3 gems gives 75.
    /// </summary>
    public static int getMaxGemCount() {
        int levelCount = getMaxLevelCount();
        int gemCount = 3;
        int maximumGemCount = levelCount * gemCount;
        return maximumGemCount;
    }

    /// <summary>
    /// Repeats the 5 × 5 count of getMaxLevelCount and stops at the first level byte that is zero.
    /// </summary>
    public static bool allLevelsFinished() {
        bool finished = true;
        int rows = 5;
        int columns = 5;
        int levelCount = rows * columns;
        for (int i = 0; i < levelCount; i++) {
            if (current.levelsFinished[i] == 0) {
                finished = false;
                break;
            }
        }
        return finished;
    }

    /// <summary>
    /// Unlocked when all 75 gems are collected or either purchase flag is set. For example, 74 gems
    /// with both flags false gives false.
    /// </summary>
    public static bool isEpilogueLevelUnlocked() {
        int maximumGemCount = getMaxGemCount();
        int collectedGems = getCollectedGemCount();

        bool unlocked = collectedGems >= maximumGemCount || current.vipUnlocked || current.gemsUnlocked;

        return unlocked;
    }
}
