/*
 * Returns styled HTML; the device theme is considered unless told otherwise.
 */
using DravaLix.Mobile.MVVM.Enums;

namespace DravaLix.Mobile.MVVM.Services.Contracts
{
	public interface IHtmlStylerService
	{
		string ApplyStyle(string htmlContent, HtmlStylerInputType style, bool takeIntoAccountDeviceTheme = true);
	}
}
