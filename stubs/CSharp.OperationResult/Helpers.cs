// Stand-in for CSharp.OperationResult's Helpers: the factory of success and error outcomes.
namespace OperationResult
{
    public static class Helpers
    {
        public static Status Ok() => Status.Success;

        public static Result<T> Ok<T>(T value) => Result<T>.Ok(value);

        /// <summary>
        /// An error status, which also converts to an error Result of any value type.
        /// </summary>
        public static Status Error() => Status.Failure;
    }
}
