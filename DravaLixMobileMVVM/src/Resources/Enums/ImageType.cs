/*
 * Image kinds for resolving names; the last four members alias earlier values.
 */
namespace DravaLix.Mobile.MVVM.Resources.Enums
{
	public enum ImageType
	{
		Undefined,
		Menu,
		RadioButton,
		Icon,
		Gallery,
		Background,
		Svg,
		Png,
		Information,
		TopChoice,
		Volatility,
		Default = Undefined,
		LeftMenu = Menu,
		Icons = Icon,
		SlideShow = Gallery
	}
}
