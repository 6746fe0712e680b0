// Stand-in for Google Material components (bottom navigation, bottom sheet dialog, tab layout): views of a plain device that keep their items and selection and tell their listeners.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
	/// <summary>A bar of menu items: one item view (icon and label) per item in its menu view, the first child.</summary>
	[Register ("com/google/android/material/navigation/NavigationBarView", DoNotGenerateAcw = true)]
	public abstract class NavigationBarView : FrameLayout
	{
		readonly global::Android.Views.Menu menu = new global::Android.Views.Menu ();
		readonly LinearLayout menuView;
		IOnItemReselectedListener reselectedListener;

		protected NavigationBarView (Context context) : base (context)
		{
			menuView = new LinearLayout (context) { Orientation = Orientation.Horizontal };
			AddView (menuView);
			menu.Changed += (s, e) => UpdateItemViews ();
		}

		protected NavigationBarView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual IMenu Menu => menu;
		/// <summary>
		/// Nothing in this stub checks the menu's size against this count. The Material view throws
		/// IllegalArgumentException when more items than MaxItemCount are added to its menu.
		/// </summary>
		public abstract int MaxItemCount { get; }

		public const int LabelVisibilityAuto = -1;
		public const int LabelVisibilityLabeled = 1;

		/// <summary>Whether the items show their labels: auto (only the selected one, past three items) or labeled.</summary>
		public virtual int LabelVisibilityMode { get; set; } = LabelVisibilityAuto;

		public virtual int SelectedItemId {
			get {
				for (int i = 0; i < menu.Size (); i++)
					if (menu.GetItem (i).IsChecked)
						return menu.GetItem (i).ItemId;
				return 0;
			}
			set => menu.FindItem (value)?.SetChecked (true);
		}

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		public virtual void SetOnItemReselectedListener (IOnItemReselectedListener listener) => reselectedListener = listener;

		/// <summary>A tap on the item: the selected item is reselected; another one is selected when a handler marks the event handled.</summary>
		public virtual void PerformItemClick (int itemId)
		{
			var item = menu.FindItem (itemId);
			if (item == null)
				return;
			// In this stub, a tap on the checked item never raises ItemSelected. The Material view
			// calls the item-selected listener again when no reselected listener is set.
			if (item.IsChecked) {
				reselectedListener?.OnNavigationItemReselected (item);
				return;
			}
			var args = new ItemSelectedEventArgs (false, item);
			ItemSelected?.Invoke (this, args);
			if (args.Handled)
				item.SetChecked (true);
		}

		void UpdateItemViews ()
		{
			menuView.RemoveAllViews ();
			for (int i = 0; i < menu.Size (); i++) {
				var itemView = new FrameLayout (Context) { Id = menu.GetItem (i).ItemId };
				// The icon view stays empty in this stub, whereas the Material item view shows the
				// menu item's icon.
				itemView.AddView (new ImageView (Context));
				itemView.AddView (new TextView (Context) { Text = menu.GetItem (i).Title });
				var id = itemView.Id;
				itemView.Click += (s, e) => PerformItemClick (id);
				menuView.AddView (itemView);
			}
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (bool handled, IMenuItem item)
			{
				Handled = handled;
				Item = item;
			}

			public bool Handled { get; set; }
			public IMenuItem Item { get; }
		}

		[Register ("com/google/android/material/navigation/NavigationBarView$OnItemReselectedListener", "", "")]
		public interface IOnItemReselectedListener : IJavaObject
		{
			void OnNavigationItemReselected (IMenuItem item);
		}
	}
}

namespace Google.Android.Material.BottomNavigation
{
	[Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public class BottomNavigationView : Google.Android.Material.Navigation.NavigationBarView
	{
		public BottomNavigationView (Context context) : base (context) { }
		protected BottomNavigationView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override int MaxItemCount => 5;
		public virtual bool ItemHorizontalTranslationEnabled { get; set; } = true;
	}
}

namespace Google.Android.Material.BottomSheet
{
	[Register ("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
	public class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
	{
		public BottomSheetDialog (Context context) : base (context) { }
		protected BottomSheetDialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Google.Android.Material.Tabs
{
	/// <summary>A row of tabs with one selected; selecting tells the listeners (selected, unselected or reselected).</summary>
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public class TabLayout : LinearLayout
	{
		readonly List<Tab> tabs = new List<Tab> ();
		readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener> ();

		public TabLayout (Context context) : base (context) { Orientation = Orientation.Horizontal; }
		protected TabLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int TabCount => tabs.Count;
		public int SelectedTabPosition => SelectedTab?.Position ?? -1;
		Tab SelectedTab { get; set; }

		public Tab NewTab () => new Tab (this);
		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		public void AddTab (Tab tab)
		{
			tab.Position = tabs.Count;
			tabs.Add (tab);
			if (SelectedTab == null)
				SelectTab (tab);
		}

		public void RemoveAllTabs ()
		{
			tabs.Clear ();
			SelectedTab = null;
		}

		public void AddOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Add (listener);
		public void RemoveOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Remove (listener);

		public void SelectTab (Tab tab)
		{
			var previous = SelectedTab;
			if (previous == tab) {
				foreach (var l in listeners.ToArray ())
					l.OnTabReselected (tab);
				return;
			}
			SelectedTab = tab;
			if (previous != null)
				foreach (var l in listeners.ToArray ())
					l.OnTabUnselected (previous);
			if (tab != null)
				foreach (var l in listeners.ToArray ())
					l.OnTabSelected (tab);
		}

		[Register ("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
		public class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;

			internal Tab (TabLayout parent) { this.parent = parent; }
			protected Tab (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public int Position { get; internal set; } = -1;
			public string Text { get; private set; }
			public bool IsSelected => parent?.SelectedTab == this;
			public Tab SetText (string text) { Text = text; return this; }
			public void Select () => parent?.SelectTab (this);
		}

		[Register ("com/google/android/material/tabs/TabLayout$OnTabSelectedListener", "", "")]
		public interface IOnTabSelectedListener : IJavaObject
		{
			void OnTabSelected (Tab tab);
			void OnTabUnselected (Tab tab);
			void OnTabReselected (Tab tab);
		}
	}
}
