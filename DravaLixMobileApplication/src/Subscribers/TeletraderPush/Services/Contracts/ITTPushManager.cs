/*
 * Contract for opening a push connection for given assets and a push type, and for closing it
 * again.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts
{
    public interface ITTPushManager
    {
        Task ConnectAsync(IList<Asset> assets, TTPushType pushType);

        void Disconnect();
    }
}
