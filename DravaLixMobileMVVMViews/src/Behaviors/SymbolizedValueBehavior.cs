/*
 * Behavior that writes a Label's text from ValueToFormat and the symbols of an ISymbolized
 * BindingContext. It formats only when the binding context changes; a later change to
 * ValueToFormat alone does not redraw the label.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Behaviors
{
    internal class SymbolizedValueBehavior : BehaviorBase<Label>
    {
        const string ZERO = "ZERO";

        public static readonly BindableProperty ValueToFormatProperty = BindableProperty.Create(nameof(ValueToFormat), typeof(decimal?), typeof(SymbolizedValueBehavior), default(decimal?), propertyChanged: null);
        public decimal? ValueToFormat
        {
            get { return (decimal?)GetValue(ValueToFormatProperty); }
            set { SetValue(ValueToFormatProperty, value); }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (this.ValueToFormat.HasValue)
            {
                if (this.BindingContext is ISymbolized tmpSymbolized)
                {
                    // With no potency symbol, or the marker ZERO in any letter case, the symbol
                    // trails the value: 12.5 with "%" gives "12.5%"; otherwise it leads and the
                    // potency follows: 3 with "$" and "K" gives "$3K".
                    if (string.IsNullOrEmpty(tmpSymbolized.PotencySymbol) || tmpSymbolized.PotencySymbol.Equals(ZERO, StringComparison.InvariantCultureIgnoreCase)) AssociatedObject.Text = $"{(decimal)ValueToFormat}{tmpSymbolized.Symbol}";
                    else AssociatedObject.Text = $"{tmpSymbolized.Symbol}{(decimal)ValueToFormat}{tmpSymbolized.PotencySymbol}";
                }
            }
            else
            {
                // A missing value shows the localized not-available text, while a present value
                // with a context that is not ISymbolized leaves the text unchanged.
                AssociatedObject.Text = MVVM.Resources.Localization.AppResources.NA;
            }

        }
    }
}
