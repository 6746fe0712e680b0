/*
 * Given an email, asynchronously returns an invite URL as text.
 */
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.Services.Contracts
{
	public interface IDiscordService
	{
		Task<string> GetCreateInviteUrl(string email);
	}
}
