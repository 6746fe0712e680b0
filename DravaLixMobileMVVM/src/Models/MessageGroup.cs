/*
 * Observable list of SignalMessage items that carries an optional date, so messages can be grouped
 * by date.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DravaLix.Mobile.MVVM.Models
{
    public class MessageGroup : ObservableCollection<SignalMessage>
    {
        /// <summary>
        /// Has no setter, so the date is fixed by the constructor for the life of the group.
        /// </summary>
        public DateTime? Date { get; }

        /// <summary>
        /// Starts empty, so messages are added afterwards.
        /// </summary>
        public MessageGroup(DateTime? date)
        {
            Date = date;
        }

        /// <summary>
        /// This overload leaves Date null.
        /// </summary>
        public MessageGroup(IEnumerable<SignalMessage> messages) : base(messages) { }

        public MessageGroup(DateTime? date, IEnumerable<SignalMessage> messages) : base(messages)
        {
            Date = date;
        }
    }
}
