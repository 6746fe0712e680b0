/*
 * A Grid that shows an editorial card with its related post inside it. Two bindable ICommand
 * properties let the page supply what each tap runs, and the constructor builds the layout,
 * passing this control and each property to MessagingLayout.OnTap.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedPostItemControl : Grid
    {
        /// <summary>
        /// Created without a default value, so the command stays null until a binding or setter
        /// supplies one.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty =
            BindableProperty.Create("OpenDetailCommand", typeof(ICommand), typeof(MessagingEditorialRelatedPostItemControl));

        public static readonly BindableProperty OpenRelatedContentCommandProperty =
            BindableProperty.Create("OpenRelatedContentCommand", typeof(ICommand), typeof(MessagingEditorialRelatedPostItemControl));

        public ICommand OpenRelatedContentCommand
        {
            get => (ICommand)GetValue(OpenRelatedContentCommandProperty);
            set => SetValue(OpenRelatedContentCommandProperty, value);
        }

        public ICommand OpenDetailCommand
        {
            get => (ICommand)GetValue(OpenDetailCommandProperty);
            set => SetValue(OpenDetailCommandProperty, value);
        }

        public MessagingEditorialRelatedPostItemControl()
        {
            // Builds all children in code; the grid starts empty until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// The editorial (title and text) with the post it points to below it; a tap on the
        /// editorial opens it, a tap on the post opens the post.
        /// </summary>
        private void InitializeComponent()
        {
            var editorial = new StackLayout { Children = { MessagingLayout.Text("Content.Title", 16, true), MessagingLayout.Text("Content.Description") } };
            MessagingLayout.OnTap(editorial, this, OpenDetailCommandProperty);

            var post = MessagingLayout.Card(new StackLayout
            {
                Children = { MessagingLayout.Text("Content.RelatedPost.Title", 15, true), MessagingLayout.Text("Content.RelatedPost.Summary", 13), MessagingLayout.Text("Content.RelatedPost.AuthorName", 12) }
            });
            MessagingLayout.OnTap(post, this, OpenRelatedContentCommandProperty);

            Children.Add(MessagingLayout.Card(new StackLayout { Children = { editorial, post } }));
        }
    }
}
