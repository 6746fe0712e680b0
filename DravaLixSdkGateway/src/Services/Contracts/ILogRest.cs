/*
 * Contract for sending a LogRequest or a subtype, with success reported as a bool.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface ILogRest
    {
        Task<bool> LogAsync<T>(T request) where T : LogRequest;
    }
}
