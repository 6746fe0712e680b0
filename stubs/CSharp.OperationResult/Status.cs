// Stand-in for CSharp.OperationResult's Status: the outcome of an operation that returns no value.
namespace OperationResult
{
    public readonly struct Status : IEquatable<Status>
    {
        private Status(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public static Status Success { get; } = new Status(true);

        internal static Status Failure { get; } = new Status(false);

        public bool IsSuccess { get; }

        public static bool operator ==(Status left, Status right) => left.IsSuccess == right.IsSuccess;

        public static bool operator !=(Status left, Status right) => !(left == right);

        public bool Equals(Status other) => this == other;

        public override bool Equals(object obj) => obj is Status other && Equals(other);

        public override int GetHashCode() => IsSuccess.GetHashCode();
    }
}
