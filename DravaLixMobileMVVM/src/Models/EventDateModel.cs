/*
 * Bindable model of one economic calendar entry. It holds the event's name, country, UTC date,
 * volatility text, the Actual, Consensus and Previous figures, display flags, content, and History
 * records. Almost every setter goes through ChangePropertyValue. Id is the exception: it is a
 * plain auto-property, so assigning it does not go through the base class.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models
{
    public class EventDateModel : BindableBase, ISymbolized
    {
        /// <summary>
        /// Id is a separate Guid from EventId, and the two may hold different values.
        /// </summary>
        public Guid Id { get; set; }

        private string eventName;
        public string EventName
        {
            get => eventName;
            set => ChangePropertyValue(ref eventName, value);
        }

        private Guid eventId;
        public Guid EventId
        {
            get => eventId;
            set => ChangePropertyValue(ref eventId, value);
        }

        private string countryCode;
        public string CountryCode
        {
            get => countryCode;

            set => ChangePropertyValue(ref countryCode, value);
        }

        /// <summary>
        /// The name says UTC, but nothing here converts or checks the DateTimeKind.
        /// </summary>
        private DateTime dateUtc;
        public DateTime DateUtc
        {
            get => dateUtc;
            set => ChangePropertyValue(ref dateUtc, value);
        }

        /// <summary>
        /// Stored as a string here, while CalendarFilterComparer compares values of the Volatility
        /// type.
        /// </summary>
        private string volatility;
        public string Volatility
        {
            get => volatility;

            set => ChangePropertyValue(ref volatility, value);
        }

        /// <summary>
        /// Actual, Consensus and Previous are nullable, so a missing figure stays null instead of
        /// becoming zero.
        /// </summary>
        private decimal? actual;
        public decimal? Actual
        {
            get => actual;

            set => ChangePropertyValue(ref actual, value);
        }

        private decimal? consensus;
        public decimal? Consensus
        {
            get => consensus;

            set => ChangePropertyValue(ref consensus, value);
        }

        private decimal? previous;
        public decimal? Previous
        {
            get => previous;

            set => ChangePropertyValue(ref previous, value);
        }

        /// <summary>
        /// Nullable, and this class never computes it from Actual or Consensus. It is only stored
        /// as given.
        /// </summary>
        private decimal? ratioDeviation;
        public decimal? RatioDeviation
        {
            get => ratioDeviation;
            set => ChangePropertyValue(ref ratioDeviation, value);
        }

        private string symbol;
        public string Symbol
        {
            get => symbol;
            set => ChangePropertyValue(ref symbol, value);
        }

        private string potencySymbol;
        public string PotencySymbol
        {
            get => potencySymbol;
            set => ChangePropertyValue(ref potencySymbol, value);
        }

        /// <summary>
        /// Has three states: null is separate from false, so code that reads it must handle all
        /// three.
        /// </summary>
        private bool? isBetterThanExpected;
        public bool? IsBetterThanExpected
        {
            get => isBetterThanExpected;

            set => ChangePropertyValue(ref isBetterThanExpected, value);
        }

        private bool isSubscribedToNotification;
        public bool IsSubscribedToNotification
        {
            get => isSubscribedToNotification;

            set => ChangePropertyValue(ref isSubscribedToNotification, value);
        }

        private string htmlContent;
        public string HtmlContent
        {
            get => htmlContent;
            set => ChangePropertyValue(ref htmlContent, value);
        }


        private string url;
        public string Url
        {
            get => url;
            set => ChangePropertyValue(ref url, value);
        }

        /// <summary>
        /// Stored apart from HtmlContent, and setting one does not update the other.
        /// </summary>
        private string displayedContent;
        public string DisplayedContent
        {
            get => displayedContent;

            set => ChangePropertyValue(ref displayedContent, value);
        }

        private bool showNowSeparator;
        public bool ShowNowSeparator
        {
            get => showNowSeparator;

            set => ChangePropertyValue(ref showNowSeparator, value);
        }

        /// <summary>
        /// The setter is internal, so only code in the same assembly can replace Event.
        /// </summary>
        private Event eventData;
        public Event Event
        {
            get => eventData;
            internal set => ChangePropertyValue(ref eventData, value);
        }

        /// <summary>
        /// CurrentRelease, PreviousRelease and Histories are assigned independently, and this class
        /// does not keep them consistent with each other.
        /// </summary>
        private History currentRelease;
        public History CurrentRelease
        {
            get => currentRelease;

            set => ChangePropertyValue(ref currentRelease, value);
        }

        private History previousRelease;
        public History PreviousRelease
        {
            get => previousRelease;

            set => ChangePropertyValue(ref previousRelease, value);
        }

        /// <summary>
        /// Only replacing the whole sequence goes through ChangePropertyValue. Changes made inside
        /// the existing sequence do not pass through this setter.
        /// </summary>
        private IEnumerable<History> histories;
        public IEnumerable<History> Histories
        {
            get => histories;
            set => ChangePropertyValue(ref histories, value);
        }

        /// <summary>
        /// For example, EventName "CPI" gives "Title = CPI", and a null EventName gives "Title = ".
        /// </summary>
        public override string ToString() => "Title = " + EventName;
    }
}
