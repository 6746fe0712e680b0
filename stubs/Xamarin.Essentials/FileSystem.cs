// Stand-in for Xamarin.Essentials.FileSystem: the app's private data folder is a per-user folder named after the program.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                string directory = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                    AppInfo.PackageName);
                Directory.CreateDirectory(directory);
                return directory;
            }
        }
    }
}
