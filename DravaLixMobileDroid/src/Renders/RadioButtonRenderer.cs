/*
 * Renders CustomRadioButton as a native Android RadioButton and keeps the two in step in both
 * directions. The native control is built once, with its original text colours saved and its
 * CheckedChange wired back to the element. Text, checked state, colour and font are pushed on each
 * element change and again whenever the matching element property changes.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using DravaLix.Mobile.MVVM.Views.Controls;
using Android.Content.Res;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using RadioButton = Android.Widget.RadioButton;

namespace DravaLix.Mobile.Droid.Renders
{
    public class RadioButtonRenderer : ViewRenderer<CustomRadioButton, RadioButton>
    {
        /// <summary>
        /// Holds the text colours of a freshly created RadioButton, restored whenever the element's
        /// TextColor is Color.Default.
        /// </summary>
        Android.Content.Res.ColorStateList defaultTextColor;

        private readonly Context context;
        /// <summary>
        /// Stays null when the "RegularFont" resource is not an OnPlatform&lt;string&gt;; it is
        /// read once, in the constructor, and not refreshed.
        /// </summary>
        private readonly Typeface fontStyle;

        public RadioButtonRenderer(Context context) : base(context)
        {
            this.context = context;
           
            if (Xamarin.Forms.Application.Current.Resources["RegularFont"] is OnPlatform<string> font)
            {
                fontStyle = Typeface.Create(font.Android, TypefaceStyle.Normal);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomRadioButton> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (Control == null)
            {
                var radioButton = new RadioButton(context);

                //store the default Text color before overriding it if the developer implements a custom TextColor
                defaultTextColor = radioButton.TextColors;

                radioButton.CheckedChange += OnCheckedChanged;

                SetNativeControl(radioButton);
            }

            Control.Text = e.NewElement.Text;
            Control.Checked = e.NewElement.Checked;

            UpdateTextColor();
            UpdateFont();
        }

        private void UpdateFont()
        {
            // Android TextSize here is in scaled pixels. A non-positive FontSize falls back to 12,
            // so FontSize 16 gives 16 and FontSize -1 gives 12.
            Control.TextSize = Element.FontSize > 0 ? (float)Element.FontSize : 12;
            Control.Typeface = fontStyle;
        }

        private void OnCheckedChanged(object sender, RadioButton.CheckedChangeEventArgs e)
        {
            // Pushes native state to the element. The resulting property change sets
            // Control.Checked to the value it already has, which does not raise CheckedChange
            // again, so the round trip stops there.
            Element.Checked = e.IsChecked;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(Element.Checked):
                    Control.Checked = Element.Checked;
                    break;

                case nameof(Element.Text):
                    Control.Text = Element.Text;
                    break;

                case nameof(Element.TextColor):
                    UpdateTextColor();
                    break;

                // A FontName change only reapplies the font taken from the resource; the name
                // itself is not read.
                case nameof(Element.FontName):
                case nameof(Element.FontSize):
                    UpdateFont();
                    break;
            }
        }

        void UpdateTextColor()
        {
            // Guards against calls that arrive before the native control or the element exists.
            if (Control == null || Element == null)
            {
                return;
            }

            // only use the custom text color if it is different than the default
            if (Element.TextColor == Color.Default)
            {
                Control.SetTextColor(defaultTextColor);
            }
            else
            {
                Control.SetTextColor(Element.TextColor.ToAndroid());
            }
        }
    }
}
