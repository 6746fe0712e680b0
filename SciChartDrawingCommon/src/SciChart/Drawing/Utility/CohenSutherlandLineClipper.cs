/*
 * Wraps a Java line clipper whose state is a clip rectangle. That rectangle is set at construction
 * from either a RectF or a Size and is exposed afterwards through the ClipBounds field wrapper.
 * Clip passes two PointF objects to the Java clip method on the same instance and returns its
 * boolean unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/CohenSutherlandLineClipper", DoNotGenerateAcw=true)]
	public  sealed class CohenSutherlandLineClipper : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/drawing/utility/CohenSutherlandLineClipper", typeof (CohenSutherlandLineClipper));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/field[@name='clipBounds']"
		[global::Android.Runtime.Register ("clipBounds")]
		public global::Android.Graphics.RectF ClipBounds {
			get {
				const string __id = "clipBounds.Landroid/graphics/RectF;";
				// Each get reads the Java field anew, so it reflects changes made from Java as
				// well as through the setter; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("clipBounds")]
			set {
				const string __id = "clipBounds.Landroid/graphics/RectF;";

				// ToLocalJniHandle creates a local reference for the value, or zero for null. The
				// finally block deletes it after SetValue, so repeated sets do not fill the JNI
				// local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		//
		// Get the nint threshold type.
		// We may need to construct an instance of it.
		//
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CohenSutherlandLineClipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/constructor[@name='CohenSutherlandLineClipper' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/RectF;)V", "")]
		public unsafe CohenSutherlandLineClipper (global::Android.Graphics.RectF clipBounds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return keeps a single Java peer per wrapper when a handle is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clipBounds) == null ? IntPtr.Zero : ((global::Java.Lang.Object) clipBounds).Handle);
				// The RectF signature picks the Java constructor overload. The same signature and
				// __args go to FinishCreateInstance after SetHandle has bound the new reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/RectF;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/RectF;)V", this, __args);
			} finally {
				// clipBounds is kept alive until construction finishes, because its handle sits in
				// __args for both creation calls.
				GC.KeepAlive (clipBounds);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/constructor[@name='CohenSutherlandLineClipper' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Size']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/core/common/Size;)V", "")]
		public unsafe CohenSutherlandLineClipper (global::SciChart.Core.Common.Size viewportSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewportSize) == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewportSize).Handle);
				// This follows the same sequence as the RectF constructor, but the Size signature
				// selects the viewport-size overload on the Java side.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/core/common/Size;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/core/common/Size;)V", this, __args);
			} finally {
				GC.KeepAlive (viewportSize);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/method[@name='clip' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("clip", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Z", "")]
		public unsafe bool Clip (global::Android.Graphics.PointF start, global::Android.Graphics.PointF end)
		{
			const string __id = "clip.(Landroid/graphics/PointF;Landroid/graphics/PointF;)Z";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((start) == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [1] = new JniArgumentValue ((end) == null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				// Nonvirtual invocation calls this class's own Java clip method. Start and end are
				// passed as references, so any fields Java changes on them are visible through the
				// caller's PointF wrappers.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both points stay reachable through the call so their handles remain valid.
				GC.KeepAlive (start);
				GC.KeepAlive (end);
			}
		}

	}
}
