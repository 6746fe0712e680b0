// Stand-in for OxyPlot.Xamarin.Forms' extension methods: Xamarin.Forms colours as OxyPlot colours.
using System;

namespace OxyPlot.Xamarin.Forms
{
    public static class ExtensionMethods
    {
        public static OxyColor ToOxyColor(this global::Xamarin.Forms.Color color)
        {
            // Color.Default has negative components; OxyPlot's "automatic" colour stands for it.
            if (color.R < 0 || color.G < 0 || color.B < 0 || color.A < 0)
                return OxyColors.Automatic;

            return OxyColor.FromArgb(ToByte(color.A), ToByte(color.R), ToByte(color.G), ToByte(color.B));
        }

        private static byte ToByte(double component) => (byte)Math.Round(component * 255);
    }
}
