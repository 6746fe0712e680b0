// Stand-in record of what the app asked the device to open, share or send: each request is logged and appended to platform-requests.log in the app data folder.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    internal static class PlatformRequests
    {
        private static readonly object Sync = new object();

        public static void Record(string kind, string value)
        {
            string line = $"{DateTime.UtcNow:O} {kind} {value}";
            Console.WriteLine($"[essentials] {kind} {value}");
            lock (Sync)
            {
                File.AppendAllText(Path.Combine(FileSystem.AppDataDirectory, "platform-requests.log"), line + Environment.NewLine);
            }
        }
    }
}
