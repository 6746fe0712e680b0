using Xamarin.Forms;
using Xamarin.Forms.Internals;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;

namespace DravaLix.Mobile.MVVM.Views.Views {
	public partial class InsightsFilterView : BaseContentPage {
		private sealed partial class ba {
			/// <summary>
			/// Builds one category row per item; the row's binding context is the category option,
			/// so bindings here resolve against that item rather than the page.
			/// </summary>
			internal object LoadDataTemplate() {
				var grid = new Grid {
					Margin = new Thickness(0, 0, 0, 8),
					ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("10*,80*,10*"),
					RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto")
				};
				// A fresh name scope per row keeps names inside each templated row from clashing
				// across rows.
				NameScope.SetNameScope(grid, new NameScope());

				var tapGestureRecognizer = new TapGestureRecognizer();
				// The command lives on the page's view model, so the binding goes through the
				// named grid's BindingContext; the tapped option is passed as the parameter.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.CategoryTappedCommand", source: FindReference("CategoriesGrid")));
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				grid.GestureRecognizers.Add(tapGestureRecognizer);

				var icon = new Icon();
				// Row 1 is set although only one Auto row is defined; the grid places it in an
				// implicitly added row.
				icon.SetValue(Grid.RowProperty, 1);
				icon.SetValue(Grid.ColumnProperty, 0);
				icon.SetBinding(Icon.ResourceIdProperty, new Binding("Option",
					converter: FindResource<IValueConverter>("CategoryIconConverter"),
					converterParameter: "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}"));
				icon.Style = FindResource<Style>("CategoryIconStyle");
				grid.Children.Add(icon);

				var label = new Label();
				label.SetValue(Grid.RowProperty, 1);
				label.SetValue(Grid.ColumnProperty, 1);
				label.FontSize = 15;
				label.SetBinding(Label.TextProperty, new Binding("Option", converter: FindResource<IValueConverter>("OptionToCategoryNameConverter")));
				label.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#FFFFFF"));
				label.VerticalOptions = LayoutOptions.Start;
				grid.Children.Add(label);

				var checkBox = new CheckBox();
				checkBox.SetValue(Grid.RowProperty, 1);
				checkBox.SetValue(Grid.ColumnProperty, 2);
				// Negative top margin pulls the checkbox up to line up with the label's first
				// line.
				checkBox.Margin = new Thickness(0, -8, 0, 0);
				checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsSelected"));
				checkBox.VerticalOptions = LayoutOptions.Start;
				checkBox.SetAppThemeColor(CheckBox.ColorProperty, Color.FromHex("#304C70"), Color.FromHex("#A0AEC0"));
				grid.Children.Add(checkBox);

				return grid;
			}

			private object FindReference(string name) {
				foreach (var parent in parentValues) {
					if (parent is BindableObject bindable) {
						var found = NameScope.GetNameScope(bindable)?.FindByName(name);
						if (found != null)
							return found;
					}
				}
				return null;
			}

			/// <summary>
			/// Looks through enclosing elements' resources first, then application resources;
			/// returns default when the key is found nowhere.
			/// </summary>
			private T FindResource<T>(string key) {
				foreach (var parent in parentValues) {
					if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
						return (T)value;
				}
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
					return (T)applicationValue;
				return default;
			}
		}
	}
}
