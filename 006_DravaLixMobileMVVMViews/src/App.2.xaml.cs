using System;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views
{
	public partial class App:Xamarin.Forms.Application, IDisposable
	{
		/// <summary>
		/// Works only inside a ControlTemplate, since the template bindings read IsRefreshing from
		/// the templated parent's BindingContext.
		/// </summary>
		internal View CreateRefreshIndicator ()
		{
			var activityIndicator = new ActivityIndicator { HeightRequest = 30 };

			activityIndicator.SetBinding (ActivityIndicator.IsRunningProperty, new TemplateBinding ("BindingContext.IsRefreshing"));
			// Hiding it while idle also removes it from layout.
			activityIndicator.SetBinding (VisualElement.IsVisibleProperty, new TemplateBinding ("BindingContext.IsRefreshing"));
			activityIndicator.WidthRequest = 30;
			// Binding "." to a fixed source hands that constant to the property.
			activityIndicator.SetBinding (ActivityIndicator.ColorProperty, new Binding (".", source: "#E4871B"));

			return activityIndicator;
		}

		internal View CreateNavigationBarSeparator ()
		{
			var separator = new BoxView { HeightRequest = 0.5 };

			// A directly set value outranks a style setter, so the 0.5 height stays.
			separator.Style = (Style)Resources ["NavigationBarSeparatorControlTemplateStyle"];
			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#DDDEDF"));

			return separator;
		}

		internal View CreateDarkSeparator ()
		{
			var separator = new BoxView { HeightRequest = 1 };

			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#A3A3A8"));

			return separator;
		}

		internal View CreateHorizontalSeparator ()
		{
			var separator = new BoxView { HeightRequest = 0.5 };

			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#DDDEDF"));

			return separator;
		}

		internal View CreateVerticalSeparator ()
		{
			var separator = new BoxView { WidthRequest = 1 };

			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#DDDEDF"));

			return separator;
		}

		internal View CreateCloseButton ()
		{
			var closeButton = new TintImageButton ();

			closeButton.SetBinding (ImageButton.CommandProperty, new TemplateBinding ("BindingContext.CloseTappedCommand"));
			closeButton.Style = (Style)Resources ["CloseImageButtonStyle"];
			closeButton.SetOnAppTheme (TintImageButton.TintColorProperty, Color.Black, Color.White);

			return closeButton;
		}

		internal View CreateStaticBanner ()
		{
			// The negative bottom margin lets the banner reach 7 units below its slot.
			var banner = new Image
			{
				Margin = new Thickness (0, 0, 10, -7),
				Aspect = Aspect.AspectFit,
				BackgroundColor = Color.Transparent,
				HeightRequest = 32,
				HorizontalOptions = LayoutOptions.End
			};

			var imageExtension = new ImageExtension { Text = "StaticBanner", Source = ImageType.Png };
			// No service provider is passed, so the extension must not need one.
			var imageSource = ((IMarkupExtension)imageExtension).ProvideValue (null);

			banner.SetBinding (Image.SourceProperty, new Binding (".", source: imageSource));
			banner.VerticalOptions = LayoutOptions.Start;
			banner.WidthRequest = 136;

			return banner;
		}
	}
}
