using System;
using System.IO;

public static class StoragePaths
{
    public static readonly string DataDirectory;
    static StoragePaths()
    {
        if (Environment.OSVersion.Platform == PlatformID.MacOSX)
        {
            // This is a relative path, so it resolves against the current working directory rather
            // than the user's home folder.
            DataDirectory = "Library/Application Support/LiveTranslator/" + RuntimeConstants.GetVersion();
        }
        else
        {
            DataDirectory = "LiveTranslator/" + RuntimeConstants.GetVersion();
        }

        // Runs once per process on first access; an exception here makes the type unusable.
        Directory.CreateDirectory(DataDirectory);
    }
}
