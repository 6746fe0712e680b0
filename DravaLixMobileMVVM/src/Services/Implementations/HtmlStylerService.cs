/*
 * Wraps an HTML fragment in markup that inlines a stylesheet chosen by content type and,
 * optionally, by the device's dark mode. The stylesheet name comes from the live style options and
 * its text is loaded through the text file manager. The result is a head holding the style, then a
 * fixed viewport meta tag, then the fragment inside a div.
 */
using DravaLix.Framework.Abstractions.DeviceInfo;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Text;

namespace DravaLix.Mobile.MVVM.Services.Implementations
{
	public class HtmlStylerService : IHtmlStylerService
	{
        private readonly ILogger iLogger;
		private readonly ITextFileManager iTextFileManager;
		private readonly IOptionsMonitor<StyleOptions> iStyleOptions;
		private readonly IDeviceInfo iDeviceInfo;
		public HtmlStylerService(
			ILogger<HtmlStylerService> iLogger,
			ITextFileManager iTextFileManager,
			IDeviceInfo iDeviceInfo,
			IOptionsMonitor<StyleOptions> iStyleOptions)
		{
			this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
			this.iTextFileManager = iTextFileManager ?? throw new ArgumentNullException(nameof(iTextFileManager));
			this.iDeviceInfo = iDeviceInfo ?? throw new ArgumentNullException(nameof(iDeviceInfo));
			this.iStyleOptions = iStyleOptions ?? throw new ArgumentNullException(nameof(iStyleOptions));
		}

		public string ApplyStyle(string htmlContent, HtmlStylerInputType style, bool takeIntoAccountDeviceTheme = true)
		{
			var cssContentName = String.Empty;

			switch (style)
			{
				case HtmlStylerInputType.Strategies:
					cssContentName = this.iStyleOptions.CurrentValue.StrategiesContentCssName;
					break;
				case HtmlStylerInputType.News:
					cssContentName = this.iStyleOptions.CurrentValue.NewsContentCssName;
					break;
				case HtmlStylerInputType.Calendar:
					cssContentName = this.iStyleOptions.CurrentValue.CalendarContentCssName;
					break;
			}

			if (takeIntoAccountDeviceTheme &&
				this.iDeviceInfo.IsDarkMode)
			{
				// Dark variants follow a naming rule: for example news.css becomes news_dark.css.
				// Every occurrence of .css in the name is replaced.
				cssContentName = cssContentName.Replace(".css", "_dark.css");
			}

			var cssContent = this.iTextFileManager.GetContent(cssContentName);

			// Content that already contains the stylesheet text is returned unchanged, so styling
			// the same HTML twice does not nest a second head and div.
			if (htmlContent == null ||
				htmlContent.Contains(cssContent))
			{
				return htmlContent;
			}

			var sb = new StringBuilder($"<head><style>{cssContent}</style></head>");
			sb.Append("<meta name='viewport' content='initial-scale=1.0, maximum-scale=1.0, user-scalable=no' />");
			sb.Append("<div>").Append(htmlContent).Append("</div>");

			this.iLogger.LogDebug($"HTML content:\n{htmlContent.Replace('\n', ' ')}");

			return sb.ToString();
		}
	}
}
