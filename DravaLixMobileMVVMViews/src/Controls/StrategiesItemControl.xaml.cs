/*
 * Defines a Xamarin.Forms content view whose XAML-built layout is driven by four bindable
 * properties: an expanded flag, a premium flag and two commands supplied by the page that hosts
 * it. XAML creates it through the parameterless constructor, which fetches a logger from the
 * service locator and passes it to the logging constructor. That constructor loads the markup and
 * logs, rather than rethrows, any load failure.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
	public partial class StrategiesItemControl : ContentView
	{
		#region Bindable Properties

		/// <summary>
		/// The default binding mode is TwoWay, so a change to the expanded state made on the
		/// control side is written back to the bound source.
		/// </summary>
		public static readonly BindableProperty IsExpandedProperty 
			= BindableProperty.Create(
				nameof(IsExpanded), 
				typeof(bool), 
				typeof(StrategiesItemControl), 
				null, 
				BindingMode.TwoWay, 
				null, 
				null, 
				null, 
				null, 
				null);


		public bool IsExpanded
		{
			get => (bool)GetValue(IsExpandedProperty);
			set => SetValue(IsExpandedProperty, value);
		}


		public static readonly BindableProperty StrategyDetailCommandProperty 
			= BindableProperty.Create(
				nameof(StrategyDetailCommand), 
				typeof(ICommand), 
				typeof(StrategiesItemControl), 
				null, 
				BindingMode.TwoWay, 
				null, 
				null, 
				null, 
				null, 
				null);


		public ICommand StrategyDetailCommand
		{
			get => (ICommand)GetValue(StrategyDetailCommandProperty);
			set => SetValue(StrategyDetailCommandProperty, value);
		}


		public static readonly BindableProperty IsPremiumProperty 
			= BindableProperty.Create(
				nameof(IsPremium), 
				typeof(bool), 
				typeof(StrategiesItemControl), 
				null, 
				BindingMode.OneWay, 
				null, 
				null, 
				null, 
				null, 
				null);

		public object IsPremium
		{
			get => GetValue(IsPremiumProperty);
			set => SetValue(IsPremiumProperty, value);
		}
		
		
		public static readonly BindableProperty OnBoardingCommandProperty 
			= BindableProperty.Create(
				nameof(OnBoardingCommand), 
				typeof(ICommand), 
				typeof(StrategiesItemControl), 
				null, 
				BindingMode.TwoWay, 
				null, 
				null, 
				null, 
				null, 
				null);


		public ICommand OnBoardingCommand
		{
			get => (ICommand)GetValue(OnBoardingCommandProperty);
			set => SetValue(OnBoardingCommandProperty, value);
		}

		#endregion

		/// <summary>
		/// XAML needs this parameterless constructor. If the locator returns a null logger, the
		/// chained constructor throws.
		/// </summary>
		public StrategiesItemControl() : this(ServiceLocator.Resolve<ILogger<StrategiesItemControl>>()) { }

		public StrategiesItemControl(ILogger<StrategiesItemControl> iLogger)
		{
			_ = iLogger ?? throw new ArgumentNullException(nameof(iLogger));

			// A markup load failure is logged and swallowed, so the view is still created but may
			// have no content.
			try
			{
				InitializeComponent();
			}
			catch (Exception ex)
			{
				iLogger.LogError(ex, ex.Message);
			}
		}
	}
}
