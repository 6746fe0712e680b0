/*
 * Exception type with only a message constructor; adds no members.
 */
using System;

namespace DravaLix.Framework.Abstractions.Exceptions
{
    public class InsufficientDataToLoadViewException : Exception
    {
        public InsufficientDataToLoadViewException(string message) : base(message)
        {
        }
    }
}
