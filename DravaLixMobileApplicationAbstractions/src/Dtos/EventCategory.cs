/*
 * Names an event category; Event.Category holds one of these.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class EventCategory
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
