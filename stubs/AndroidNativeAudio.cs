// Stand-in for the native audio plug-in and the phone's speaker: files are not read and nothing
// sounds. Each loaded file gets its own id, and each play keeps the name of the file it played.
using System;
using System.Collections.Generic;

public class AndroidNativeAudio
{
    public static Dictionary<int, string> loaded = new Dictionary<int, string>();
    /// <summary>
    /// The files played, in order; the host reads and clears it.
    /// </summary>
    public static List<string> played = new List<string>();
    static int lastFileId, lastStreamId;

    public static void makePool(int maxStreams)
    {
    }

    public static int load(string audioFile, bool usePersistentDataPath, Action<int> callback = null)
    {
        lastFileId++;
        loaded[lastFileId] = audioFile;
        if (callback != null) callback(lastFileId);
        return lastFileId;
    }

    /// <summary>
    /// Plays a loaded file and returns a new stream id; an id that is not loaded plays nothing and
    /// returns -1.
    /// </summary>
    public static int play(int fileId, float leftVolume, float rightVolume, int priority, int loop, float rate)
    {
        string file;
        if (!loaded.TryGetValue(fileId, out file)) return -1;
        played.Add(file);
        lastStreamId++;
        return lastStreamId;
    }

    public static void unload(int fileId)
    {
        loaded.Remove(fileId);
    }

    public static void releasePool()
    {
        loaded.Clear();
    }
}
