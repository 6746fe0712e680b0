/*
 * Exception for subscription failures that carries only a message, which it passes to the base
 * class.
 */
using System;

namespace DravaLix.Mobile.MVVM.Exceptions
{
    public class UserSubscriptionException : Exception
    {
        public UserSubscriptionException(string message)
            : base(message)
        { }
    }
}
