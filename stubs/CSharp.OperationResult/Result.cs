// Stand-in for CSharp.OperationResult's Result<T>: the outcome of an operation and, on success, its value.
namespace OperationResult
{
    public readonly struct Result<T>
    {
        private Result(bool isSuccess, T value)
        {
            IsSuccess = isSuccess;
            Value = value;
        }

        public bool IsSuccess { get; }

        /// <summary>
        /// The operation's value; the type's default when the result is an error.
        /// </summary>
        public T Value { get; }

        internal static Result<T> Ok(T value) => new Result<T>(true, value);

        public static implicit operator bool(Result<T> result) => result.IsSuccess;

        /// <summary>
        /// Lets an error status stand for an error result of any value type; a success status
        /// carries no value, so it cannot become a result.
        /// </summary>
        public static implicit operator Result<T>(Status status)
        {
            if (status.IsSuccess)
            {
                throw new InvalidOperationException("A success status has no value to make a result of; use Helpers.Ok(value).");
            }

            return new Result<T>(false, default);
        }
    }
}
