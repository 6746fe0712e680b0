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

		/// <summary>
		/// Text of the label in the current UI culture; null when no resource has that name.
		/// </summary>
		public string GetTranslation(string label)
		{
			return string.IsNullOrEmpty(label) ? null : resourceManager.GetString(label, AppResources.Culture);
		}
	}
}
