// Stand-in for AndroidX AppCompat (activity, dialog, image button): plain subclasses of the Android stand-in's classes.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	/// <summary>
	/// Adds nothing to Activity here; the AndroidX class adds the support action bar and AppCompat
	/// theming.
	/// </summary>
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public class AppCompatDialog : Android.App.Dialog
	{
		public AppCompatDialog (Context context) : base (context) { }
		protected AppCompatDialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatImageButton", DoNotGenerateAcw = true)]
	public class AppCompatImageButton : Android.Widget.ImageButton
	{
		public AppCompatImageButton (Context context) : base (context) { }
		protected AppCompatImageButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
