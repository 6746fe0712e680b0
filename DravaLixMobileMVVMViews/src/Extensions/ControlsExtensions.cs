/*
 * Makes a Xamarin.Forms element recompute its size by calling VisualElement's InvalidateMeasure
 * through reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Extensions
{
    public static class ControlsExtensions
    {
        public static void InvalidateMeasure(this VisualElement control)
        {
            if (control == null)
            {
                throw new ArgumentNullException(nameof(control));
            }

            // Only methods declared directly on VisualElement are searched, and the first name
            // match is invoked with no arguments; if none is found, nothing happens.
            var method = typeof(VisualElement).GetTypeInfo().DeclaredMethods.FirstOrDefault(x => x.Name == "InvalidateMeasure");
            if(method != default)
            {
                method.Invoke(control, null);
            }
        }
    }
}
