using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Enums;
using Microsoft.Extensions.Logging;
using OperationResult;

namespace DravaLix.Mobile.MVVM.Resources.Colors
{
	public static class ColorResources
	{
		public const string DefaultColor = "#FEFFFF";
		public const string LighterDefaultColor = "#66FFFFFF";
		public const string PrimaryColor = "#304C70";
		public const string PrimaryColorDark = "#21344C";
		public const string SecondaryColor = "#49494F";
		public const string BlueHighlight = "#7598C4";
		public const string InfoBackgroundColor = "#6289AC";
		public const string PrimaryTextColor = "#1B1C23";
		public const string SecondaryTextColor = "#A3A3A8";
		public const string PrimaryGrayTextColor = "#52545F";
		public const string SecondaryGrayTextColor = "#9DAEC2";
		public const string SecondaryGrayTextColorLight = "#A8B8CA";
		public const string BlueishGrayTextColor = "#4A5568";
		public const string LighterPrimaryColor = "#3F74A0";
		public const string LighterSecondaryTextColor = "#CACACD";
		public const string MenuBackgroundColor = "#242D38";
		public const string HighlightColor = "#E4871B";
		public const string LighterHighlightColor = "#EFB776";
		public const string DarkerHighlightColor = "#D36112";
		public const string IndicatorHighlightColor = "#F7DBBB";
		public const string CellBackgroundColor = "#F3F3F8";
		public const string UnevenCellBackgroundColor = "#FFFFFE";
		public const string LightGray = "#DDDEDF";
		public const string Black = "#000000";
		public const string BlackSoft = "#1B1C22";
		public const string Red = "#D25746";
		public const string Green = "#338473";
		public const string DarkerBlueishGray = "#2D3748";
		public const string VolatilityLow = "#40D07E";
		public const string VolatilityMed = "#F5A623";
		public const string VolatilityHigh = "#E8574B";
		public const string VolatilityLowDisabled = "#7DDFA7";
		public const string VolatilityMedDisabled = "#F8C46C";
		public const string ToolbarIconColor = "#304C70";
		public const string LightGrayTextColor = "#9496A0";
		public const string LightGrayBackGround = "#F3F3F8";
		public const string GrayTextColor = "#676975";
		public const string LightOrange = "#FAECEA";
		public const string LoginErrorBackgroundColor = "#EBF4FB";
		public const string LoginErrorTintColor = "#6289AC";
		public const string LateralMenuHeaderBackgroundColor = "#F3F3F8";
		public const string LateralMenuIconColor = "#A0AEC0";
		public const string BlueishGrayBackgroundColor = "#CBD5E0";
		public const string SemiTransparentWhite = "#AAFFFFFF";
		public const string NavigationTitleColor = "#484A54";
		public const string SelectedListItemColorLight = "#E2E8F0";
		public const string SelectedListItemColorDark = "#2D3748";
		public const string White = "#FFFFFF";
		public const string LightBlueBackground = "#DAE4EC";
		public const string TitleColor = "#484A54";
		public const string BorderColor = "#718096";
		public const string DarkBlueColor = "#376996";
		public const string AlphaDarkBlueColor = "#10376996";
		public const string GrayBlueColor = "#AEC0D2";
		public const string LightGraySecondaryColor = "#A0AEC0";
		public const string LightGraySecondaryOpenColor = "#E2E8F0";
		public const string BlueDarkColor = "#484A54";
		public const string BlueGrayColorLight = "#E2E8F0";
		public const string BlueGrayColorDark = "#2D3748";
		public const string EmptyButtonBorderColor = "#4A5568";
		public const string DarkEmptyButtonBorderColor = "#F9F9FC";
		public const string LightOverDarkColor = "#EBF4FB";
		public const string GrayColor = "#8C8D91";
		public const string SeparatorLineLightColor = "#B0B0B0";
		public const string GrayLightBackgraoundColor = "#F3F3F8";
		public const string GrayLightOpenColor = "#718096";
		public const string GrayDarkOpenColor = "#A0AEC0";
		public const string GrayHeaderColor = "#F0F0F1";
		public const string SignalsSellColor = "#D0594B";
		public const string SignalsBuyColor = "#338373";
		public const string SignalsSellLightColor = "#FAECEA";
		public const string SignalsBuyLightColor = "#DCF3ED";
		public const string SignalsWinColor = "#E4871B";
		public const string SignalsLossColor = "#A3A3A8";
		public const string SignalsWinLightColor = "#FFF6EB";
		public const string SignalsLossLightColor = "#F9F9FC";
		public const string SignalsAssetColor = "#1C2332";
		public const string SignalsBackgroundColor = "#F5F5F9";
		public const string SignalsBuyColorRelatedContent = "#338473";
		public const string SignalsBuyColorRelatedContentBackground = "#CBEBE4";
		public const string SignalsSellColorRelatedContent = "#D25746";
		public const string SignalsSellColorRelatedContentBackground = "#FAECEA";
		public const string SignalsChipBackgroundColor = "#FFFFFE";
		public const string MessagingDescriptionColor = "#484A54";
		public const string MessagingTextColor = "#7E808B";
		public const string MessagingAuthorColor = "#E38406";
		public const string MessagingCategoryColor = "#E38406";
		public const string RateItemBackgroundColor = "#E2E8F0";
		public const string RatesFilterArrowColor = "LightGraySecondaryColor";
		public const string FavoriteOnIconColor = "#E99F49";
		public const string FavoriteOnBackgroundLightColor = "#4DF2C38D";
		public const string FavoriteOnBackgroundDarkColor = "#4DCD7918";
		public const string FavoriteOffBackgroundLightColor = "#E2E8F0";
		public const string FavoriteOffBackgroundDarkColor = "#2D3748";
		public const string RateWidgetTitleColor = "#484A54";
		public const string RateWidgetBorderLightColor = "#F3F3F8";
		public const string RateWidgetBackgroundLightColor = "#FEFFFF";
		public const string RateWidgetTitleColorWhite = "#FFFFFF";
		public const string RateWidgetBorderDarkColor = "#4A5568";
		public const string RateWidgetBackgroundDarkColor = "#2D3748";
		public const string UnselectedTabBackgroundLightColor = "#E2E8F0";
		public const string UnselectedTabBackgroundDarkColor = "#4A5568";
		public const string SelectedTabTextLightColor = "#484A54";
		public const string UnselectedTabTextLightColor = "#4A5568";
		public const string UnselectedTabTextDarkColor = "#CBD5E0";
		public const string TabSeparatorLightColor = "#CBD5E0";
		public const string RateWidgetDefaultTextColor = "#5D5F6B";
		public const string RateWidgetWarningTextColor = "#F5C861";
		public const string LastUpdateIconColor = "LightGraySecondaryColor";
		public const string SidewaysTrendColor = "#6289AC";
		public const string SecondaryText = "#1E2739";
		public const string SecondaryListText = "#5C5E6A";
		public const string SecondaryListAlphaText = "#8896AA";
		public const string Orange = "#FAE7D1";
		public const string DisabledBackgroundColor = "#ECECF1";
		public const string DisabledTextColor = "#8C8D91";
		public const string CalendarGroupingTitleLightColor = "#E2E8F0";
		public const string DarkPageBackgroundColor = "#2A3646";
		public const string DarkerBackgroundColor = "#1A202C";
		public const string DarkUnevenCellBackgroundColor = "#2D3748";
		public const string DarkModeDarkBlueColor = "#9EB7CC";
		public const string DarkModeTitleColor = "#E2E8F0";
		public const string DarkIndicatorHighlightColor = "#CD7918";
		public const string DarkSelectedIndicatorColor = "#F9F9FC";
		public const string DarkSecondaryText = "#F9F9FC";
		public const string DarkBorderColor = "#6289AC";
		public const string DarkBlueHighlight = "#99B2D3";
		public const string PostDetailsProviderText = SecondaryTextColor;
		public const string PostDetailsTextNews = PrimaryTextColor;
		public const string InlineNewsMenuItem = ToolbarIconColor;
	}
}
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
namespace DravaLix.Mobile.MVVM.Services.Contracts
{
	public interface IDiscordService
	{
		Task<string> GetCreateInviteUrl(string email);
	}
	public interface IHtmlStylerService
	{
		string ApplyStyle(string htmlContent, HtmlStylerInputType style, bool takeIntoAccountDeviceTheme = true);
	}
}
namespace DravaLix.Mobile.MVVM.Services.Tasks
{
	public interface ITaskHelper
	{
		ITaskHelper CheckInternetBeforeStarting(bool check);
		ITaskHelper WithLogging(ILogger logger);
		ITaskHelper WithErrorHandling(Func<Exception, Task<bool>> handler);
		Task<Status> TryExecuteAsync(Func<Task> task);
		Task<Result<T>> TryExecuteAsync<T>(Func<Task<T>> task);
	}
	public interface ITaskHelperFactory
	{
		ITaskHelper Create(ILogger logger);
		ITaskHelper CreateToCheckInternetBeforeStart(ILogger logger);
	}
}
namespace DravaLix.Mobile.MVVM.ViewModels.Base.Contracts
{
	public interface IHasBadge
	{
		string Count { get; set; }
	}
	public interface ISelectableItem : INotifyPropertyChanged
	{
		string Id { get; set; }
		bool IsSelected { get; set; }
	}
}
