namespace DravaLix.Framework.Abstractions.Preferences
{
    /// <summary>
    /// Persistent key-value settings of the app.
    /// </summary>
    public interface IPreferences
    {
        /// <summary>
        /// The value stored under <paramref name="key"/>, or default(T) when there is none.
        /// </summary>
        T Get<T>(string key);

        /// <summary>
        /// The value stored under <paramref name="key"/>, or <paramref name="defaultValue"/> when there is none.
        /// </summary>
        T Get<T>(string key, T defaultValue);

        void Set<T>(string key, T value);

        bool Contains(string key);
    }
}
