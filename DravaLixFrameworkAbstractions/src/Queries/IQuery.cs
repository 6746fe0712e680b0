namespace DravaLix.Framework.Abstractions.Queries
{
    /// <summary>
    /// A request for data that answers with <typeparamref name="TResult"/>.
    /// </summary>
    public interface IQuery<TResult>
    {
    }
}
