/*
 * Declares a Xamarin.Forms view that holds banner ad settings as bindable properties: an ad unit
 * string, a flag for collapsing when loading fails, and a height and width. Each CLR property
 * reads and writes its registered BindableProperty through GetValue and SetValue, so bindings,
 * styles and code all share one stored value. Every property defaults to TwoWay binding.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views;

public partial class AdSmartBannerView : View
{
	//
	//	Static members -------------------------------------------------------
	//

	public static readonly BindableProperty AdUnitProperty = BindableProperty.Create(
		nameof(AdUnit),
		typeof(string),
		typeof(AdSmartBannerView),
		defaultValue: string.Empty,
		defaultBindingMode: BindingMode.TwoWay);

	/// <summary>
	/// Defaults to true, so a view that never sets this carries the collapse flag switched on.
	/// </summary>
	public static readonly BindableProperty AdCollapseOnFailedLoadProperty = BindableProperty.Create(
		nameof(AdCollapseOnFailedLoad),
		typeof(bool),
		typeof(AdSmartBannerView),
		defaultValue: true,
		defaultBindingMode: BindingMode.TwoWay);

	public static readonly BindableProperty AdHeightProperty = BindableProperty.Create(
		nameof(AdHeight),
		typeof(int),
		typeof(AdSmartBannerView),
		defaultValue: 50,
		defaultBindingMode: BindingMode.TwoWay);

	public static readonly BindableProperty AdWidthProperty = BindableProperty.Create(
		nameof(AdWidth),
		typeof(int),
		typeof(AdSmartBannerView),
		defaultValue: -1,
		defaultBindingMode: BindingMode.TwoWay);

	//
	//	Public members -------------------------------------------------------
	//

	public string AdUnit
	{
		// The property is registered as string with an empty default, so an unset AdUnit reads as
		// empty, not null.
		get => (string)GetValue(AdUnitProperty);
		set => SetValue(AdUnitProperty, value);
	}

	public bool AdCollapseOnFailedLoad
	{
		get => (bool)GetValue(AdCollapseOnFailedLoadProperty);
		set => SetValue(AdCollapseOnFailedLoadProperty, value);
	}

	public int AdHeight
	{
		// The cast depends on AdHeightProperty being registered as int; when unset it reads 50.
		get => (int)GetValue(AdHeightProperty);
		set => SetValue(AdHeightProperty, value);
	}

	public int AdWidth
	{
		get => (int)GetValue(AdWidthProperty);
		set => SetValue(AdWidthProperty, value);
	}
}
