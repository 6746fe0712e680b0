/*
 * Base for view models: it holds a bindable title, icon and loading flags, and links page
 * lifecycle hooks to methods subclasses can override. The constructor builds a private task helper
 * from the factory using the view model's logger. SaveOnAppearing runs OnAppearing through that
 * helper, so an exception there is logged and handled instead of reaching the page.
 */
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
	public abstract class ViewModelBase : BindableBase, IDisposable
	{
		#region Attributes

		protected readonly ILogger<ViewModelBase> iLogger;

		private readonly ITaskHelper iTaskHelper;

		private string title;

		private string icon;

		private bool isLoaded;

		private bool isRefreshing;
		#endregion

		#region Public Abstract Methods

		public abstract Task<bool> InitializeDataAsync(object parameter = null);

		#endregion

		#region Properties

		public string Title
		{
			get { return title; }
			set => ChangePropertyValue(ref title, value);
		}

		public string Icon
		{
			get { return icon; }
			set => ChangePropertyValue(ref icon, value);
		}

		public bool IsLoaded
		{
			get => isLoaded;
			set => ChangePropertyValue(ref isLoaded, value);
		}

		public bool IsRefreshing
		{
			get => isRefreshing;
			set => ChangePropertyValue(ref isRefreshing, value);
		}

		public ITaskHelperFactory TaskHelperFactory { get; }
		#endregion

		protected ViewModelBase(
			ILogger<ViewModelBase> iLogger,
			ITaskHelperFactory taskHelperFactory)
		{
			this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
			this.TaskHelperFactory = taskHelperFactory ?? throw new ArgumentNullException(nameof(taskHelperFactory));
			this.iTaskHelper = this.TaskHelperFactory.Create(this.iLogger);
		}

        #region Public Virtual Methods

        public virtual Task OnAppearing()
        {
			// Uses the runtime type name, so each subclass reports its own name rather than the
			// base class name.
			AnalyticsScreen.Analytics.Current.TrackScreen(this.GetType().Name, true);
			return Task.CompletedTask;
        }

		public Task SaveOnAppearing()
		{
			return this.iTaskHelper.TryExecuteAsync(() => this.OnAppearing());
		}

		public virtual void OnDisappearing()
		{
		}

		/// <summary>
		/// Disposing runs the disappearing hook, so cleanup placed in OnDisappearing also happens
		/// on disposal.
		/// </summary>
		public virtual void Dispose()
		{
			this.OnDisappearing();
		}

		public virtual Task OnReturnFromView(object parameter = null)
		{
			return Task.CompletedTask;
		}

		public virtual bool OnBackButtonPressed()
		{
			return false;
		}
        #endregion
    }
}
