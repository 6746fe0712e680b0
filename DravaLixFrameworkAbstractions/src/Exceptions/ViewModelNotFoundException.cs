/*
 * Exception carrying just a message, with nothing added to Exception.
 */
using System;

namespace DravaLix.Framework.Abstractions.Exceptions
{
    public class ViewModelNotFoundException : Exception
    {
        public ViewModelNotFoundException(string message) : base(message)
        {
        }
    }
}
