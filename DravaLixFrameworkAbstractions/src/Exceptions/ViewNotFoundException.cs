/*
 * Plain exception type; its only constructor takes a message.
 */
using System;

namespace DravaLix.Framework.Abstractions.Exceptions
{
    public class ViewNotFoundException : Exception
    {
        public ViewNotFoundException(string message) : base(message)
        {
        }
    }
}
