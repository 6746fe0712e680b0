// Stand-in for Rg.Plugins.Popup's easing type converter: turns the XAML names ("SinIn", "CubicOut", ...) into Xamarin.Forms easings.
using System;
using System.Reflection;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Converters.TypeConverters
{
    public class EasingTypeConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            string name = value.Trim();
            if (name.StartsWith("Easing.", StringComparison.Ordinal))
                name = name.Substring("Easing.".Length);

            FieldInfo field = typeof(Easing).GetField(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (field?.GetValue(null) is Easing easing)
                return easing;

            throw new InvalidOperationException($"Cannot convert \"{value}\" into {typeof(Easing)}");
        }
    }
}
