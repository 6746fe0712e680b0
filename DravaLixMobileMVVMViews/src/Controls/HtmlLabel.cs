/*
 * A Xamarin.Forms Label subtype that adds no behaviour of its own.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class HtmlLabel : Label
    {
        public HtmlLabel()
        {
        }
    }
}
