/*
 * Works out a version-specific data folder once, in the static constructor, and creates it before
 * any member is read.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

public static class StoragePaths
{
    public static readonly string DataDirectory;
    static StoragePaths()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // Under the user's home folder, whatever the working directory.
            DataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Library/Application Support/LiveTranslator/" + RuntimeConstants.GetVersion());
        }
        else
        {
            // This path is relative, so outside macOS the folder is resolved against the current
            // working directory.
            DataDirectory = "LiveTranslator/" + RuntimeConstants.GetVersion();
        }

        // Does nothing if the folder already exists.
        Directory.CreateDirectory(DataDirectory);
    }
}
