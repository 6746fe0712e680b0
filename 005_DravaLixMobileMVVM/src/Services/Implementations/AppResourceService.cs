using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using System.Resources;

namespace DravaLix.Mobile.MVVM.Services.Implementations
{
	public class AppResourceService : IAppResourceService
	{
		private readonly ResourceManager resourceManager;

		/// <summary>
		/// Resources are looked up through the generated AppResources type.
		/// </summary>
		public AppResourceService()
		{
			resourceManager = new ResourceManager(typeof(AppResources));
		}
	}
}
