/*
 * Declares the mapping between stored plans, their localized display form and store campaign
 * offers as three Convert overloads, chosen by argument type.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Models;
using System;

namespace DravaLix.Mobile.MVVM.Mappers.Contracts
{
    public interface ISubscriptionMapper
    {
        PremiumSubscriptionLocalized Convert(PremiumSubscription source);
        PremiumSubscription Convert(PremiumSubscriptionLocalized source);
        PremiumSubscription Convert(CampaignSubscription source);
    }
}
