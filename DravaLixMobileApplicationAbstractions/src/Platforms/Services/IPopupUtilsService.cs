/*
 * Takes an Action to run on a back press and returns a bool result.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IPopupUtilsService
    {
        public bool SendBackPressed(Action handler);
    }
}
