// Stand-in for Android.Views, Android.Widget, Android.Animation of Mono.Android: views of a plain device that keep their state and lay out on no screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		Left = 3,
		Right = 5,
		Top = 48,
		Bottom = 80,
		CenterHorizontal = 1,
		CenterVertical = 16,
		Center = 17,
		Start = 8388611,
		End = 8388613,
		FillHorizontal = 7,
		FillVertical = 112,
		Fill = 119,
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		AdjustResize = 16,
		AdjustPan = 32,
		AdjustNothing = 48,
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
		PointerDown = 5,
		PointerUp = 6,
		HoverMove = 7,
		Scroll = 8,
		Mask = 255,
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		public MotionEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		MotionEvent () { }

		public MotionEventActions Action { get; private set; }
		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
		public long EventTime { get; private set; }
		public long DownTime { get; private set; }
		float x, y;
		public float GetX () => x;
		public float GetY () => y;
		/// <summary>
		/// The pointer index is ignored and the one stored coordinate comes back, unlike Android,
		/// which returns the coordinate of the pointer at that index.
		/// </summary>
		public float GetX (int pointerIndex) => x;
		public float GetY (int pointerIndex) => y;
		public void Recycle () { }

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
			=> new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y };
		public static MotionEvent Obtain (MotionEvent other)
			=> new MotionEvent { DownTime = other.DownTime, EventTime = other.EventTime, Action = other.Action, x = other.x, y = other.y };
	}

	[Register ("android/view/ScaleGestureDetector", DoNotGenerateAcw = true)]
	public class ScaleGestureDetector : Java.Lang.Object
	{
		readonly IOnScaleGestureListener listener;

		/// <summary>
		/// The listener is stored but never called, unlike Android, which calls OnScaleBegin,
		/// OnScale and OnScaleEnd as a two-finger gesture moves.
		/// </summary>
		public ScaleGestureDetector (Context context, IOnScaleGestureListener listener) { this.listener = listener; }
		public ScaleGestureDetector (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Always 1 in this stub, unlike Android, where this is the span ratio between the previous
		/// and current scale events.
		/// </summary>
		public virtual float ScaleFactor => 1f;
		public virtual bool OnTouchEvent (MotionEvent e) => false;

		[Register ("android/view/ScaleGestureDetector$OnScaleGestureListener", "", "Android.Views.ScaleGestureDetector/IOnScaleGestureListenerInvoker")]
		public interface IOnScaleGestureListener : IJavaObject, Java.Interop.IJavaPeerable
		{
			bool OnScale (ScaleGestureDetector detector);
			bool OnScaleBegin (ScaleGestureDetector detector);
			void OnScaleEnd (ScaleGestureDetector detector);
		}

		[Register ("android/view/ScaleGestureDetector$OnScaleGestureListener", DoNotGenerateAcw = true)]
		internal sealed class IOnScaleGestureListenerInvoker : Java.Lang.Object, IOnScaleGestureListener
		{
			public IOnScaleGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public bool OnScale (ScaleGestureDetector detector) => false;
			public bool OnScaleBegin (ScaleGestureDetector detector) => false;
			public void OnScaleEnd (ScaleGestureDetector detector) { }
		}

		[Register ("android/view/ScaleGestureDetector$SimpleOnScaleGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener
		{
			public SimpleOnScaleGestureListener () { }
			protected SimpleOnScaleGestureListener (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public virtual bool OnScale (ScaleGestureDetector detector) => false;
			public virtual bool OnScaleBegin (ScaleGestureDetector detector) => true;
			public virtual void OnScaleEnd (ScaleGestureDetector detector) { }
		}
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		public Window () { }
		public Window (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Always null in this stub, unlike Android, which returns the window's top-level decor
		/// view.
		/// </summary>
		public virtual View DecorView { get; } = null;
		public virtual void AddFlags (WindowManagerFlags flags) { }
		public virtual void ClearFlags (WindowManagerFlags flags) { }
	}

	[Flags]
	public enum WindowManagerFlags
	{
		Fullscreen = 1024,
		DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000),
		TranslucentStatus = 67108864,
		KeepScreenOn = 128,
		LayoutNoLimits = 512,
	}

	/// <summary>A view of the plain device: size, position, visibility and children are kept; nothing is shown.</summary>
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }
		/// <summary>
		/// The attribute set is ignored in this stub, so no XML attributes are applied, unlike
		/// Android.
		/// </summary>
		public View (Context context, Util.IAttributeSet attrs) : this (context) { }
		public View (Context context, Util.IAttributeSet attrs, int defStyleAttr) : this (context) { }
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Context Context { get; internal set; }
		public virtual IViewParent Parent { get; internal set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual int Id { get; set; } = -1;
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual float Alpha { get; set; } = 1;
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float Rotation { get; set; }
		public virtual float Elevation { get; set; }
		public virtual bool ClipToOutline { get; set; }
		public virtual ViewOutlineProvider OutlineProvider { get; set; }
		public virtual Graphics.Drawables.Drawable Background { get; set; }
		public virtual Content.Res.Resources Resources => Context?.Resources ?? Content.Res.Resources.System;
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public virtual int PaddingLeft { get; private set; }
		public virtual int PaddingTop { get; private set; }
		public virtual int PaddingRight { get; private set; }
		public virtual int PaddingBottom { get; private set; }
		/// <summary>
		/// True as soon as any parent is set, unlike Android, which reports true only once the view
		/// hierarchy is attached to a window.
		/// </summary>
		public virtual bool IsAttachedToWindow => Parent != null;

		public virtual void SetBackgroundColor (Color color) => Background = new Graphics.Drawables.ColorDrawable (color);
		public virtual void SetPadding (int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
		public virtual void Invalidate () { }
		public virtual void RequestLayout () { }
		/// <summary>
		/// Runs the action at once on the caller's thread, unlike Android, which queues it on the
		/// view's message queue for a later loop turn.
		/// </summary>
		public virtual bool Post (Action action) { action (); return true; }
		public virtual bool Post (Java.Lang.IRunnable action) { action.Run (); return true; }
		public virtual bool PostDelayed (Action action, long delayMillis) => new OS.Handler ().PostDelayed (action, delayMillis);
		public virtual bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) => new OS.Handler ().PostDelayed (action, delayMillis);
		public virtual void ClearFocus () { }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		/// <summary>
		/// Always takes the spec size, unlike Android's default, which uses the suggested minimum
		/// size when the spec mode is Unspecified.
		/// </summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }

		public void Layout (int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r != Right || b != Bottom;
			var oldW = Width;
			var oldH = Height;
			Left = l; Top = t; Right = r; Bottom = b;
			// Fires on any change of position, even when the width and height stay the same,
			// unlike Android, which calls OnSizeChanged only when the size changes.
			if (changed)
				OnSizeChanged (Width, Height, oldW, oldH);
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnDraw (Canvas canvas) { }
		public virtual void Draw (Canvas canvas) { OnDraw (canvas); DispatchDraw (canvas); }
		protected virtual void DispatchDraw (Canvas canvas) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual bool OnGenericMotionEvent (MotionEvent e) => false;

		/// <summary>
		/// OnAttachedToWindow runs when the view gets a parent, unlike Android, which calls it only
		/// when the hierarchy reaches a window.
		/// </summary>
		internal void Attach (IViewParent parent) { Parent = parent; OnAttachedToWindow (); }
		internal void Detach () { OnDetachedFromWindow (); Parent = null; }

		public static class MeasureSpec
		{
			public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
		}

		public event EventHandler Click;
		public virtual bool PerformClick () { Click?.Invoke (this, EventArgs.Empty); return Click != null; }

		[Register ("android/view/View$OnClickListener", "", "")]
		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		[Register ("android/view/View$OnTouchListener", "", "")]
		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = unchecked ((int) 0x80000000),
	}

	[Register ("android/view/ViewParent", "", "")]
	public interface IViewParent : IJavaObject
	{
	}

	[Register ("android/view/ViewManager", "", "")]
	public interface IViewManager : IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams @params);
		void RemoveView (View view);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View, IViewParent, IViewManager
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, Util.IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child) => AddView (child, -1, child.LayoutParameters);
		public virtual void AddView (View child, int index) => AddView (child, index, child.LayoutParameters);
		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);
		public virtual void AddView (View child, int width, int height) => AddView (child, -1, new LayoutParams (width, height));

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent.");
			// A null params leaves the child's LayoutParameters as they were, possibly null,
			// unlike Android, which creates default params and throws when none can be made.
			if (@params != null)
				child.LayoutParameters = @params;
			// An index beyond the child count appends, unlike Android, which throws
			// IndexOutOfBoundsException for such an index.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.Attach (this);
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Detach ();
		}


		public virtual void RemoveAllViews ()
		{
			foreach (var c in children.ToArray ())
				RemoveView (c);
		}

		protected override abstract void OnLayout (bool changed, int l, int t, int r, int b);

		protected override void DispatchDraw (Canvas canvas)
		{
			foreach (var c in children.ToArray ())
				if (c.Visibility == ViewStates.Visible)
					c.Draw (canvas);
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) { Width = source.Width; Height = source.Height; }
			public LayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public int Width;
			public int Height;
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }
			public MarginLayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public int LeftMargin;
			public int TopMargin;
			public int RightMargin;
			public int BottomMargin;
			public void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}

	[Register ("android/view/ViewOutlineProvider", DoNotGenerateAcw = true)]
	public abstract class ViewOutlineProvider : Java.Lang.Object
	{
		protected ViewOutlineProvider () { }
		protected ViewOutlineProvider (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract void GetOutline (View view, Outline outline);
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Always null in this stub, unlike Android, which returns an inflater for the context.
		/// </summary>
		public static LayoutInflater From (Context context) => null;
	}
}

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object
	{
		public InputMethodManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Always false and does nothing, unlike Android, which returns true when it sends the
		/// request to hide the keyboard.
		/// </summary>
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
	}

	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
	public enum ShowFlags { Implicit = 1, Forced = 2 }

	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject
	{
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", "", "")]
	public interface IInterpolator : Android.Animation.ITimeInterpolator
	{
	}

	[Register ("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
	public class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public LinearInterpolator () { }
		public LinearInterpolator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public float GetInterpolation (float input) => input;
	}

	[Register ("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public DecelerateInterpolator () { }
		public DecelerateInterpolator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public float GetInterpolation (float input) => 1f - (1f - input) * (1f - input);
	}
}

namespace Android.Animation
{
	[Register ("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
	public interface ITimeInterpolator : IJavaObject, Java.Interop.IJavaPeerable
	{
		float GetInterpolation (float input);
	}

	[Register ("android/animation/TimeInterpolator", DoNotGenerateAcw = true)]
	internal sealed class ITimeInterpolatorInvoker : Java.Lang.Object, ITimeInterpolator
	{
		public ITimeInterpolatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public float GetInterpolation (float input) => input;
	}

	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator () { }
		protected Animator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected readonly List<IAnimatorListener> listeners = new List<IAnimatorListener> ();
		public virtual long Duration { get; set; }
		public virtual bool IsRunning { get; protected set; }
		public virtual ITimeInterpolator Interpolator { get; set; }
		public virtual void AddListener (IAnimatorListener listener) => listeners.Add (listener);
		public abstract void Start ();
		public virtual void Cancel () { }
		public virtual void End () { }

		[Register ("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
		public interface IAnimatorListener : IJavaObject, Java.Interop.IJavaPeerable
		{
			void OnAnimationStart (Animator animation);
			void OnAnimationEnd (Animator animation);
			void OnAnimationCancel (Animator animation);
			void OnAnimationRepeat (Animator animation);
		}

		[Register ("android/animation/Animator$AnimatorListener", DoNotGenerateAcw = true)]
		internal sealed class IAnimatorListenerInvoker : Java.Lang.Object, IAnimatorListener
		{
			public IAnimatorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnAnimationStart (Animator animation) { }
			public void OnAnimationEnd (Animator animation) { }
			public void OnAnimationCancel (Animator animation) { }
			public void OnAnimationRepeat (Animator animation) { }
		}
	}

	/// <summary>Runs to its end value at once on the plain device: listeners see the update and the end.</summary>
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public class ValueAnimator : Animator
	{
		readonly List<IAnimatorUpdateListener> updateListeners = new List<IAnimatorUpdateListener> ();
		float [] values = { 0f, 1f };

		public ValueAnimator () { }
		protected ValueAnimator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Java.Lang.Object AnimatedValue { get; private set; }
		public virtual float AnimatedFraction { get; private set; }

		public override void Start ()
		{
			IsRunning = true;
			foreach (var l in listeners.ToArray ()) l.OnAnimationStart (this);
			// Duration and Interpolator are ignored: the fraction goes straight to 1 with one
			// update, unlike Android, which sends an update on each animation frame.
			AnimatedFraction = 1f;
			AnimatedValue = values.Length > 0 ? values [values.Length - 1] : 0f;
			foreach (var l in updateListeners.ToArray ()) l.OnAnimationUpdate (this);
			IsRunning = false;
			foreach (var l in listeners.ToArray ()) l.OnAnimationEnd (this);
		}

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", "", "Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker")]
		public interface IAnimatorUpdateListener : IJavaObject, Java.Interop.IJavaPeerable
		{
			void OnAnimationUpdate (ValueAnimator animation);
		}

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", DoNotGenerateAcw = true)]
		internal sealed class IAnimatorUpdateListenerInvoker : Java.Lang.Object, IAnimatorUpdateListener
		{
			public IAnimatorUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnAnimationUpdate (ValueAnimator animation) { }
		}
	}
}

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	[Flags]
	public enum ShowDividers
	{
		None = 0,
		Beginning = 1,
		Middle = 2,
		End = 4,
	}

	/// <summary>Stacks its children in its own bounds.</summary>
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, Util.IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			for (int i = 0; i < ChildCount; i++) {
				var c = GetChildAt (i);
				// Every child gets the full bounds, whatever its measured size, gravity, margins
				// or this view's padding, unlike Android, which places each child by gravity at
				// its measured size.
				c.Layout (0, 0, right - left, bottom - top);
			}
		}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, Android.Views.GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			public LayoutParams (Android.Views.ViewGroup.LayoutParams source) : base (source) { }
			public LayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public Android.Views.GravityFlags Gravity;
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, Util.IAttributeSet attrs) : base (context, attrs) { }
		protected LinearLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Orientation Orientation { get; set; }
		public virtual ShowDividers ShowDividers { get; set; }
		public virtual Android.Graphics.Drawables.Drawable DividerDrawable { get; set; }

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			int pos = 0;
			for (int i = 0; i < ChildCount; i++) {
				var c = GetChildAt (i);
				if (Orientation == Orientation.Vertical) {
					// Weight, gravity, margins, padding and dividers are ignored, and children are
					// placed back to back at their measured sizes, unlike Android.
					c.Layout (0, pos, r - l, pos + c.MeasuredHeight);
					pos += c.MeasuredHeight;
				} else {
					c.Layout (pos, 0, pos + c.MeasuredWidth, b - t);
					pos += c.MeasuredWidth;
				}
			}
		}

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public float Weight;
			public Android.Views.GravityFlags Gravity;
		}
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View
	{
		public TextView (Context context) : base (context) { }
		public TextView (Context context, Util.IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Text { get; set; }
		/// <summary>
		/// Setting keeps only the plain string, so any spans are lost, unlike Android, which keeps
		/// the styled text.
		/// </summary>
		public virtual Java.Lang.ICharSequence TextFormatted { get => Text == null ? null : new Java.Lang.String (Text); set => Text = value?.ToString (); }
		public virtual float TextSize { get; set; } = 14;
		public virtual Android.Graphics.Typeface Typeface { get; set; }
		public virtual Android.Views.GravityFlags Gravity { get; set; }
		public virtual Android.Text.JustificationMode JustificationMode { get; set; }
		public virtual Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		public virtual int CurrentTextColor { get; private set; }
		public virtual void SetTextColor (Android.Graphics.Color color) => CurrentTextColor = color;
		/// <summary>
		/// The style argument is ignored, unlike Android, which picks or fakes the bold and italic
		/// style on the typeface.
		/// </summary>
		public virtual void SetTypeface (Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) => Typeface = tf;
		public virtual void SetText (string text, BufferType type) => Text = text;
		public virtual void SetText (Java.Lang.ICharSequence text, BufferType type) => TextFormatted = text;
		public virtual Android.Graphics.Paint Paint { get; } = new Android.Graphics.Paint ();

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		protected Button (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual bool Checked { get; set; }
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		protected CheckBox (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
		protected RadioButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : Android.Views.View
	{
		public ImageView (Context context) : base (context) { }
		protected ImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual Android.Graphics.Drawables.Drawable Drawable { get; private set; }
		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable) => Drawable = drawable;
		/// <summary>
		/// The filter is ignored in this stub, unlike Android, which tints the image with it.
		/// </summary>
		public virtual void SetColorFilter (Android.Graphics.ColorFilter cf) { }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum
		{
			public ScaleType (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		public Toast (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Toast () { }
		/// <summary>
		/// Does nothing in this stub, unlike Android, which shows the message on screen.
		/// </summary>
		public virtual void Show () { }
	}

	public enum ToastLength { Short = 0, Long = 1 }
}

namespace Android.Text
{
	public enum JustificationMode { None = 0, InterWord = 1 }

	[Flags]
	public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }

	[Register ("android/text/Spanned", "", "")]
	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public static class Html
	{
		/// <summary>
		/// Holds plain text only, with no style or link spans, unlike Android, which keeps markup
		/// such as bold and links as spans.
		/// </summary>
		sealed class Spanned : Java.Lang.Object, ISpanned
		{
			readonly string text;
			public Spanned (string text) { this.text = text; }
			public char CharAt (int index) => text [index];
			public int Length () => text.Length;
			public Java.Lang.ICharSequence SubSequenceFormatted (int start, int end) => new Java.Lang.String (text.Substring (start, end - start));
			public override string ToString () => text;
			public IEnumerator<char> GetEnumerator () => text.GetEnumerator ();
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => text.GetEnumerator ();
		}

		/// <summary>The text of the markup with its tags removed and entities decoded.</summary>
		public static ISpanned FromHtml (string source, FromHtmlOptions flags)
			=> new Spanned (System.Net.WebUtility.HtmlDecode (System.Text.RegularExpressions.Regex.Replace (source ?? "", "<[^>]*>", "")));

		public static ISpanned FromHtml (string source) => FromHtml (source, FromHtmlOptions.ModeLegacy);
	}
}

namespace Android.Text.Method
{
	[Register ("android/text/method/MovementMethod", "", "")]
	public interface IMovementMethod : IJavaObject
	{
	}

	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
	{
		public LinkMovementMethod () { }
		protected LinkMovementMethod (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static IMovementMethod Instance { get; } = new LinkMovementMethod ();
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.FrameLayout
	{
		public WebView (Context context) : base (context) { }
		protected WebView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Loads nothing in this stub, so ContentHeight stays 0 and the client gets no page
		/// callbacks, unlike Android.
		/// </summary>
		public virtual void LoadUrl (string url) { }
		public virtual int ContentHeight => 0;
		public virtual WebViewClient WebViewClient { get; private set; }
		public virtual void SetWebViewClient (WebViewClient client) => WebViewClient = client;
		public virtual void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl) { }
	}
}

namespace Android.Opengl
{
	[Register ("android/opengl/GLSurfaceView", DoNotGenerateAcw = true)]
	public class GLSurfaceView : Android.Views.View
	{
		public GLSurfaceView (Context context) : base (context) { }
		protected GLSurfaceView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string path) { Path = path; }
		/// <summary>
		/// When the child is rooted, Path.Combine returns the child alone, unlike Java, which joins
		/// the parent and child paths in that case too.
		/// </summary>
		public File (File parent, string child) { Path = System.IO.Path.Combine (parent.Path, child); }
		public File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public string Path { get; }
		/// <summary>
		/// GetFullPath also resolves "." and "..", unlike Java's getAbsolutePath, which leaves them
		/// in place.
		/// </summary>
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public bool Exists () => System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path);
		public override string ToString () => Path;
	}

	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject
	{
	}
}
