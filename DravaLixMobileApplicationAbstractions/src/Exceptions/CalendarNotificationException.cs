/*
 * Exception that carries only a message, with no inner exception.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Exceptions
{
    public class CalendarNotificationException: Exception
    {
        public CalendarNotificationException(string message) : base(message) { }
    }
}
