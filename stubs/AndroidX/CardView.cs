// Stand-in for AndroidX CardView: a frame layout that keeps its corner radius and background color.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.CardView.Widget
{
	[Register ("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
	public class CardView : Android.Widget.FrameLayout
	{
		public CardView (Context context) : base (context) { }
		protected CardView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual float Radius { get; set; }
		public virtual Android.Content.Res.ColorStateList CardBackgroundColor { get; private set; }

		public virtual void SetCardBackgroundColor (Android.Graphics.Color color) => CardBackgroundColor = Android.Content.Res.ColorStateList.ValueOf (color);
	}
}
