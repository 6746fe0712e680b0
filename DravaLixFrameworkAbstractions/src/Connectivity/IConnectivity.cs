namespace DravaLix.Framework.Abstractions.Connectivity
{
    /// <summary>
    /// State of the network connection.
    /// </summary>
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}
