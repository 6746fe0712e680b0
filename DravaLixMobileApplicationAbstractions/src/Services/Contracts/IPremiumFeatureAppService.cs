/*
 * Loads premium feature data for the given user asynchronously.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IPremiumFeatureAppService
    { 
        Task LoadFeatureAsync(User user);
    }
}
