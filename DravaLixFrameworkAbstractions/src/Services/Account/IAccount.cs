namespace DravaLix.Framework.Abstractions.Services.Account
{
    /// <summary>
    /// The signed-in account.
    /// </summary>
    public interface IAccount
    {
        string UserName { get; }

        bool IsAuthenticated { get; }
    }
}
