namespace DravaLix.Sdk.Gateway.Options;

/// <summary>
/// Holds signal messages as a raw JSON string rather than parsed objects.
/// </summary>
public class DummyDataOptions
{
    /// <summary>
    ///     Gets or sets the signal messages JSON.
    /// </summary>
    /// <value>
    ///     The signal messages JSON.
    /// </value>
    public string SignalMessagesJson { get; set; }
}
