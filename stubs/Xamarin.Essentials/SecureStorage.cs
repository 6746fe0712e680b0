// Stand-in for Xamarin.Essentials.SecureStorage: values encrypted with AES-GCM under a per-user key, kept in the app data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// There is no RemoveAll here, unlike the library's SecureStorage.
    /// </summary>
    public static class SecureStorage
    {
        private const int NonceSize = 12;
        private const int TagSize = 16;
        private static readonly object Sync = new object();

        public static Task<string> GetAsync(string key)
        {
            lock (Sync)
            {
                if (!Load().TryGetValue(key, out string protectedValue))
                {
                    return Task.FromResult<string>(null);
                }

                byte[] data = Convert.FromBase64String(protectedValue);
                byte[] plain = new byte[data.Length - NonceSize - TagSize];
                using (var aes = new AesGcm(GetKey(), TagSize))
                {
                    aes.Decrypt(data.AsSpan(0, NonceSize), data.AsSpan(NonceSize + TagSize), data.AsSpan(NonceSize, TagSize), plain, Encoding.UTF8.GetBytes(key));
                }

                return Task.FromResult(Encoding.UTF8.GetString(plain));
            }
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            lock (Sync)
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                byte[] data = new byte[NonceSize + TagSize + plain.Length];
                RandomNumberGenerator.Fill(data.AsSpan(0, NonceSize));
                using (var aes = new AesGcm(GetKey(), TagSize))
                {
                    aes.Encrypt(data.AsSpan(0, NonceSize), plain, data.AsSpan(NonceSize + TagSize), data.AsSpan(NonceSize, TagSize), Encoding.UTF8.GetBytes(key));
                }

                Dictionary<string, string> values = Load();
                values[key] = Convert.ToBase64String(data);
                Save(values);
            }

            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (Sync)
            {
                Dictionary<string, string> values = Load();
                bool removed = values.Remove(key);
                Save(values);
                return removed;
            }
        }

        private static string StorePath => Path.Combine(FileSystem.AppDataDirectory, "securestorage.json");

        private static string KeyPath => Path.Combine(FileSystem.AppDataDirectory, "securestorage.key");

        /// <summary>
        /// The key is a 32-byte file beside the store, made on first use and, off Windows, limited
        /// to its owner's read and write; the device library keeps its key in the platform keystore
        /// instead.
        /// </summary>
        private static byte[] GetKey()
        {
            if (File.Exists(KeyPath))
            {
                return File.ReadAllBytes(KeyPath);
            }

            byte[] key = RandomNumberGenerator.GetBytes(32);
            File.WriteAllBytes(KeyPath, key);
            if (!OperatingSystem.IsWindows())
            {
                File.SetUnixFileMode(KeyPath, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            }

            return key;
        }

        private static Dictionary<string, string> Load()
        {
            return File.Exists(StorePath)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(StorePath)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        private static void Save(Dictionary<string, string> values) => File.WriteAllText(StorePath, JsonSerializer.Serialize(values));
    }
}
