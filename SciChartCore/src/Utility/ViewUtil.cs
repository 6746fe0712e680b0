/*
 * Exposes static helpers from a Java utility class that relate a view's bounds and points to
 * another view or to a hit-testable element. Each static method packs its arguments into a stack
 * buffer, sending Java null for any null reference. It then calls the Java static method chosen by
 * an id string of the form name.signature, through the shared _members table. A finally block
 * keeps every managed reference argument alive until the call has returned or thrown. The public
 * constructor creates a new Java instance, while the internal one wraps a reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/ViewUtil", DoNotGenerateAcw=true)]
	public sealed class ViewUtil : global::Java.Lang.Object {
		/// <summary>
		/// One peer-member table for the whole class; it finds the Java class by name and keeps the
		/// method lookups behind every id string used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/ViewUtil", typeof (ViewUtil));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Comes from the shared peer table, not from a per-instance class reference, so this class
		/// holds no class reference of its own to release.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor; transfer says
		/// whether the wrapper takes ownership of the reference.
		/// </summary>
		internal ViewUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ViewUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java object already exists and the creation
			// steps below are skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two steps: StartCreateInstance returns a reference to a new Java
			// object for this managed type, SetHandle gives that local reference to the wrapper,
			// and FinishCreateInstance completes construction with the no-argument ()V
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='getBoundsRelativeTo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.graphics.Rect']]"
		[Register ("getBoundsRelativeTo", "(Landroid/view/View;Landroid/view/View;Landroid/graphics/Rect;)Z", "")]
		public static unsafe bool GetBoundsRelativeTo (global::Android.Views.View view, global::Android.Views.View relativeTo, global::Android.Graphics.Rect bounds)
		{
			// The id string picks the Java overload: here the last parameter is
			// Landroid/graphics/Rect; and the return type Z is a boolean.
			const string __id = "getBoundsRelativeTo.(Landroid/view/View;Landroid/view/View;Landroid/graphics/Rect;)Z";
			try {
				// Three slots, filled in Java parameter order: view, relativeTo, bounds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is sent as IntPtr.Zero, which JNI treats as a Java null;
				// no managed-side check rejects it.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				// Only the handle of bounds is sent, so any change the Java method makes to that
				// Rect object is visible through the caller's wrapper afterwards.
				__args [2] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				// The boolean comes straight from the Java method; nothing is checked or changed
				// on the managed side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeping the wrappers reachable until the native call returns stops the garbage
				// collector from finalizing them and releasing their Java references during the
				// call; because this is in finally, it also holds when the call throws.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (relativeTo);
				global::System.GC.KeepAlive (bounds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='getBoundsRelativeTo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.graphics.RectF']]"
		[Register ("getBoundsRelativeTo", "(Landroid/view/View;Landroid/view/View;Landroid/graphics/RectF;)Z", "")]
		public static unsafe bool GetBoundsRelativeTo (global::Android.Views.View view, global::Android.Views.View relativeTo, global::Android.Graphics.RectF bounds)
		{
			// Differs from the Rect overload only in the last signature type,
			// Landroid/graphics/RectF;, so the Java overload that takes a float-based rectangle is
			// called.
			const string __id = "getBoundsRelativeTo.(Landroid/view/View;Landroid/view/View;Landroid/graphics/RectF;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				__args [2] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (relativeTo);
				global::System.GC.KeepAlive (bounds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='getBoundsRelativeTo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.scichart.core.framework.IHitTestable'] and parameter[3][@type='android.graphics.Rect']]"
		[Register ("getBoundsRelativeTo", "(Landroid/view/View;Lcom/scichart/core/framework/IHitTestable;Landroid/graphics/Rect;)Z", "")]
		public static unsafe bool GetBoundsRelativeTo (global::Android.Views.View view, global::SciChart.Core.Framework.IHitTestable relativeTo, global::Android.Graphics.Rect bounds)
		{
			// Here the second type is Lcom/scichart/core/framework/IHitTestable;, so relativeTo is
			// passed as that interface type rather than as a View.
			const string __id = "getBoundsRelativeTo.(Landroid/view/View;Lcom/scichart/core/framework/IHitTestable;Landroid/graphics/Rect;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Casting the interface to Java.Lang.Object means relativeTo must be implemented
				// by a Java.Lang.Object subclass; any other implementation throws
				// InvalidCastException before the call is made.
				__args [1] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				__args [2] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (relativeTo);
				global::System.GC.KeepAlive (bounds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='getBoundsRelativeTo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.scichart.core.framework.IHitTestable'] and parameter[3][@type='android.graphics.RectF']]"
		[Register ("getBoundsRelativeTo", "(Landroid/view/View;Lcom/scichart/core/framework/IHitTestable;Landroid/graphics/RectF;)Z", "")]
		public static unsafe bool GetBoundsRelativeTo (global::Android.Views.View view, global::SciChart.Core.Framework.IHitTestable relativeTo, global::Android.Graphics.RectF bounds)
		{
			// Pairs the IHitTestable second parameter with a RectF third parameter; of the four
			// getBoundsRelativeTo overloads, only this one has both.
			const string __id = "getBoundsRelativeTo.(Landroid/view/View;Lcom/scichart/core/framework/IHitTestable;Landroid/graphics/RectF;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				__args [2] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (relativeTo);
				global::System.GC.KeepAlive (bounds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='isPointWithinBounds' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("isPointWithinBounds", "(Landroid/view/View;FF)Z", "")]
		public static unsafe bool IsPointWithinBounds (global::Android.Views.View view, float x, float y)
		{
			// The signature (Landroid/view/View;FF)Z means one View and two floats, with a boolean
			// return.
			const string __id = "isPointWithinBounds.(Landroid/view/View;FF)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// x and y are passed by value as JNI floats (F), so slots 1 and 2 hold plain
				// numbers and need no KeepAlive below.
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='isPointWithinBounds' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='android.view.View']]"
		[Register ("isPointWithinBounds", "(Landroid/view/View;FFLandroid/view/View;)Z", "")]
		public static unsafe bool IsPointWithinBounds (global::Android.Views.View viewToCheck, float x, float y, global::Android.Views.View relativeTo)
		{
			// Adds a fourth View parameter, which gives
			// (Landroid/view/View;FFLandroid/view/View;)Z; the buffer grows to four slots to
			// match.
			const string __id = "isPointWithinBounds.(Landroid/view/View;FFLandroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// viewToCheck and relativeTo are separate arguments; passing the same view for
				// both is not rejected here.
				__args [0] = new JniArgumentValue (viewToCheck == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewToCheck).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// relativeTo goes last, after the coordinates, to match the Java parameter order
				// in the signature.
				__args [3] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (viewToCheck);
				global::System.GC.KeepAlive (relativeTo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='isPointWithinBounds' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='com.scichart.core.framework.IHitTestable']]"
		[Register ("isPointWithinBounds", "(Landroid/view/View;FFLcom/scichart/core/framework/IHitTestable;)Z", "")]
		public static unsafe bool IsPointWithinBounds (global::Android.Views.View viewToCheck, float x, float y, global::SciChart.Core.Framework.IHitTestable relativeTo)
		{
			// Same layout as the View overload, except that the last parameter type is
			// IHitTestable, so relativeTo must also be castable to Java.Lang.Object.
			const string __id = "isPointWithinBounds.(Landroid/view/View;FFLcom/scichart/core/framework/IHitTestable;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (viewToCheck == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewToCheck).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (viewToCheck);
				global::System.GC.KeepAlive (relativeTo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='translatePoint' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.view.View']]"
		[Register ("translatePoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/view/View;)Z", "")]
		public static unsafe bool TranslatePoint (global::Android.Views.View view, global::Android.Graphics.PointF point, global::Android.Views.View relativeTo)
		{
			// The signature (Landroid/view/View;Landroid/graphics/PointF;Landroid/view/View;)Z
			// takes view, point and relativeTo in that order and returns a boolean.
			const string __id = "translatePoint.(Landroid/view/View;Landroid/graphics/PointF;Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// point is sent by handle, so any change the Java method makes to that PointF is
				// seen through the caller's object after the call.
				__args [1] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [2] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (relativeTo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewUtil']/method[@name='translatePoint' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='com.scichart.core.framework.IHitTestable']]"
		[Register ("translatePoint", "(Landroid/view/View;Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
		public static unsafe bool TranslatePoint (global::Android.Views.View view, global::Android.Graphics.PointF point, global::SciChart.Core.Framework.IHitTestable relativeTo)
		{
			// Differs from the previous overload only in its last type, IHitTestable, which the
			// cast below requires to be a Java.Lang.Object.
			const string __id = "translatePoint.(Landroid/view/View;Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [2] = new JniArgumentValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// All three reference arguments, including point, are kept alive until the call
				// finishes.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (relativeTo);
			}
		}

	}
}
