using System;

namespace DravaLix.Framework.Abstractions.Invariant.Exceptions
{
    /// <summary>
    /// Thrown when a condition the code relies on does not hold.
    /// </summary>
    public class InvariantException : Exception
    {
        public InvariantException(string message) : base(message)
        {
        }
    }
}
