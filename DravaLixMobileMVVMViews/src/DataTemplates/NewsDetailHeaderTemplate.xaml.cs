/*
 * Code-behind for a XAML data template that extends PostCarouselTemplate and only loads its
 * markup.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    public partial class NewsDetailHeaderTemplate : PostCarouselTemplate
    {
        #region Attributes


        #endregion

        #region Properties

        #endregion

        #region Constructors

        public NewsDetailHeaderTemplate()
        {
            // Builds the XAML-declared layout; without this call the template has no content.
            InitializeComponent();
        } 

        #endregion
    }
}
