using DravaLix.Framework.Abstractions.Invariant.Exceptions;

namespace DravaLix.Framework.Abstractions.Invariant
{
    /// <summary>
    /// Checks of conditions the code relies on.
    /// </summary>
    public static class Check
    {
        /// <summary>
        /// Throws <see cref="InvariantException"/> when <paramref name="condition"/> is false.
        /// </summary>
        public static void That(bool condition, string message)
        {
            if (!condition)
            {
                throw new InvariantException(message);
            }
        }
    }
}
