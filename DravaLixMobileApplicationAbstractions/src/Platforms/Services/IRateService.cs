/*
 * App rating contract: the time rating was last shown, menu visibility, the rate action, and a
 * check of whether to show rating.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IRateService
    {
        public DateTime LastTimeRateAppWasShown { get; set; }
        public bool ShowOnMenu { get; }
        void Rate();
        bool IsNeededToShowRateApp();
    }
}
