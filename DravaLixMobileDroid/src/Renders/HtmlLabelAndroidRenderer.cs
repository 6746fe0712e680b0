using Android.Content;
using DravaLix.Mobile.Droid.Renders;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Html = Android.Text.Html;

[assembly: ExportRenderer(typeof(Label), typeof(HtmlLabelAndroidRenderer))]
namespace DravaLix.Mobile.Droid.Renders;

public class HtmlLabelAndroidRenderer(Context context) : LabelRenderer(context)
{
    protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
    {
        base.OnElementChanged(e);

        if (Control != null && e.NewElement != null)
            UpdateText();
    }

    protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);

        if (e.PropertyName == nameof(Label.Text))
            UpdateText();
    }

    private void UpdateText()
    {
        // Only a label whose text is declared as HTML is parsed here; a plain label keeps the
        // text the base renderer set.
        if (this.Element?.TextType != TextType.Html)
            return;

        // A null, empty or whitespace text clears the control unless the label has formatted spans,
        // so HTML parsing never sees empty input.
        if (string.IsNullOrWhiteSpace(this.Element?.Text))
        {
            if (this.Element?.FormattedText == null)
                this.Control.Text = string.Empty;
            return;
        }

        // API level 24 added the overload that takes FromHtmlOptions; older devices fall back to
        // the one-argument overload.
        if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.N)
        {
            this.Control.TextFormatted = Html.FromHtml(
                this.Element?.Text!,
                global::Android.Text.FromHtmlOptions.ModeCompact);
        }
        else
        {
            this.Control.TextFormatted = Html.FromHtml(this.Element!.Text);
        }

        // The link movement method makes anchors in the parsed HTML respond to taps.
        this.Control.MovementMethod = global::Android.Text.Method.LinkMovementMethod.Instance;
    }
}
