/*
 * Exposes a Java pinch-zoom chart modifier to .NET by forwarding each property and method call
 * through JNI to the Java member of the same name and signature, found in the shared _members
 * table. Calls run both ways: managed callers reach Java through _members.InstanceMethods, while
 * the static Get...Handler methods give the Java runtime delegates that route Java calls of
 * onScale, onScaleBegin, onScaleEnd and performZoom back into the managed virtual methods.
 * Property accessors use nonvirtual invocation, while the gesture and zoom methods use virtual
 * invocation so overrides still take part. Java object arguments travel as raw handles and are
 * held alive with GC.KeepAlive until each call returns.
 */
using System;
using Android.Runtime;
using System.CodeDom.Compiler;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/PinchZoomModifier", DoNotGenerateAcw=true)]
	public class PinchZoomModifier : global::SciChart.Charting.Modifiers.ScaleModifierBase {

		/// <summary>
		/// This and the next three fields cache the callback delegates for onScale, onScaleBegin,
		/// onScaleEnd and performZoom. Each is created on first request by its Get...Handler method
		/// and the same instance is handed out afterwards.
		/// </summary>
		static Delegate cb_onScale_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScaleEnd_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_performZoom_Landroid_graphics_PointF_DD;
		/// <summary>
		/// JNI handle of the Java PinchZoomModifier class. The new modifier hides the base class's
		/// class_ref, so lookups made through this type resolve against this Java class rather than
		/// its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class code resolve fields and methods against this Java
		/// class instead of the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives base-class code the Java class handle for this exact type, taken from the same
		/// _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives base-class code the managed type registered with _members, which is
		/// PinchZoomModifier itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PinchZoomModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/constructor[@name='PinchZoomModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PinchZoomModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound to this instance, the method returns here so that no
			// second Java object is created for it.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so a failure in any of the three steps simply propagates
			// to the caller.
			try {
				// GetType() is passed, so the Java class picked follows the runtime type, which
				// may be a subclass. SetHandle binds the new local reference before
				// FinishCreateInstance runs the Java ()V constructor, so the constructor call has
				// a bound peer to work on.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='getDirection' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='setDirection' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.Direction2D']]"
		public unsafe global::SciChart.Charting.Direction2D Direction {
			[Register ("getDirection", "()Lcom/scichart/charting/Direction2D;", "GetGetDirectionHandler")]
			get {
				// The id is the Java method name, a dot and its JNI signature, and it must match
				// the Java declaration exactly for the lookup to succeed.
				const string __id = "getDirection.()Lcom/scichart/charting/Direction2D;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference (TransferLocalRef), so
				// no explicit delete follows; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDirection", "(Lcom/scichart/charting/Direction2D;)V", "GetSetDirection_Lcom_scichart_charting_Direction2D_Handler")]
			set {
				const string __id = "setDirection.(Lcom/scichart/charting/Direction2D;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Direction is sent to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has finished, so its handle stays
				// valid while Java reads it.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='getIsUniformZoom' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='setIsUniformZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool IsUniformZoom {
			[Register ("getIsUniformZoom", "()Z", "GetGetIsUniformZoomHandler")]
			get {
				const string __id = "getIsUniformZoom.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setIsUniformZoom", "(Z)V", "GetSetIsUniformZoom_ZHandler")]
			set {
				const string __id = "setIsUniformZoom.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool maps directly to a Java boolean (the Z in the signature), so no handle or
				// conversion is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='getScaleFactor' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='setScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
		public unsafe float ScaleFactor {
			[Register ("getScaleFactor", "()F", "GetGetScaleFactorHandler")]
			get {
				const string __id = "getScaleFactor.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setScaleFactor", "(F)V", "GetSetScaleFactor_FHandler")]
			set {
				const string __id = "setScaleFactor.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed by value as a Java float (F), matching the (F)V signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Lazily builds the delegate Java uses to call n_OnScale...;
		/// JNINativeWrapper.CreateDelegate wraps the static method so Java can invoke it. The cast
		/// fixes the shape: the JNI environment, the Java this, the detector, and a boolean result.
		/// </summary>
		static Delegate GetOnScale_Landroid_view_ScaleGestureDetector_Handler ()
		{
			if (cb_onScale_Landroid_view_ScaleGestureDetector_ == null)
				cb_onScale_Landroid_view_ScaleGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnScale_Landroid_view_ScaleGestureDetector_);
			return cb_onScale_Landroid_view_ScaleGestureDetector_;
		}

		static bool n_OnScale_Landroid_view_ScaleGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detector)
		{
			// Both references belong to the Java caller, so DoNotTransfer wraps them without
			// taking ownership or deleting them afterwards.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PinchZoomModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var detector = global::Java.Lang.Object.GetObject<global::Android.Views.ScaleGestureDetector> (native_detector, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual OnScale lets a managed override handle the gesture;
			// its boolean goes back to Java unchanged.
			bool __ret = __this.OnScale (detector);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='onScale' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[Register ("onScale", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScale_Landroid_view_ScaleGestureDetector_Handler")]
		public override unsafe bool OnScale (global::Android.Views.ScaleGestureDetector detector)
		{
			const string __id = "onScale.(Landroid/view/ScaleGestureDetector;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
			// Virtual invocation means a subclass's onScale implementation runs instead of only
			// this class's. The result is returned as given.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (detector);
			return __rm;
		}

		/// <summary>
		/// Same lazy caching as the onScale handler, for the onScaleBegin callback.
		/// </summary>
		static Delegate GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler ()
		{
			if (cb_onScaleBegin_Landroid_view_ScaleGestureDetector_ == null)
				cb_onScaleBegin_Landroid_view_ScaleGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnScaleBegin_Landroid_view_ScaleGestureDetector_);
			return cb_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		}

		static bool n_OnScaleBegin_Landroid_view_ScaleGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PinchZoomModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var detector = global::Java.Lang.Object.GetObject<global::Android.Views.ScaleGestureDetector> (native_detector, JniHandleOwnership.DoNotTransfer);
			// The managed OnScaleBegin decides the result that is handed back to the Java caller.
			bool __ret = __this.OnScaleBegin (detector);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='onScaleBegin' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[Register ("onScaleBegin", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler")]
		public override unsafe bool OnScaleBegin (global::Android.Views.ScaleGestureDetector detector)
		{
			const string __id = "onScaleBegin.(Landroid/view/ScaleGestureDetector;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
			// Virtual call of Java onScaleBegin with the detector handle; the detector is kept
			// alive on the next line until this returns.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (detector);
			return __rm;
		}

		/// <summary>
		/// Uses an Action delegate because Java onScaleEnd returns void, so the callback has no
		/// result to pass back.
		/// </summary>
		static Delegate GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler ()
		{
			if (cb_onScaleEnd_Landroid_view_ScaleGestureDetector_ == null)
				cb_onScaleEnd_Landroid_view_ScaleGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScaleEnd_Landroid_view_ScaleGestureDetector_);
			return cb_onScaleEnd_Landroid_view_ScaleGestureDetector_;
		}

		static void n_OnScaleEnd_Landroid_view_ScaleGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PinchZoomModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var detector = global::Java.Lang.Object.GetObject<global::Android.Views.ScaleGestureDetector> (native_detector, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnScaleEnd for the Java caller; there is nothing to return.
			__this.OnScaleEnd (detector);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='onScaleEnd' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[Register ("onScaleEnd", "(Landroid/view/ScaleGestureDetector;)V", "GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler")]
		public override unsafe void OnScaleEnd (global::Android.Views.ScaleGestureDetector detector)
		{
			const string __id = "onScaleEnd.(Landroid/view/ScaleGestureDetector;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
			// Virtual void invocation: the Java onScaleEnd runs and any override of it takes part.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (detector);
		}

		/// <summary>
		/// Caches the callback for performZoom, whose Java signature takes a PointF and two doubles
		/// and returns nothing.
		/// </summary>
		static Delegate GetPerformZoom_Landroid_graphics_PointF_DDHandler ()
		{
			if (cb_performZoom_Landroid_graphics_PointF_DD == null)
				cb_performZoom_Landroid_graphics_PointF_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double, double>) n_PerformZoom_Landroid_graphics_PointF_DD);
			return cb_performZoom_Landroid_graphics_PointF_DD;
		}

		static void n_PerformZoom_Landroid_graphics_PointF_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_point, double xValue, double yValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PinchZoomModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			// The two doubles arrive as plain values and are passed on unchanged together with the
			// wrapped point.
			__this.PerformZoom (point, xValue, yValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PinchZoomModifier']/method[@name='performZoom' and count(parameter)=3 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("performZoom", "(Landroid/graphics/PointF;DD)V", "GetPerformZoom_Landroid_graphics_PointF_DDHandler")]
		protected virtual unsafe void PerformZoom (global::Android.Graphics.PointF point, double xValue, double yValue)
		{
			const string __id = "performZoom.(Landroid/graphics/PointF;DD)V";
			// Three slots in signature order: the point handle first, then xValue and yValue,
			// matching (Landroid/graphics/PointF;DD)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			__args [1] = new JniArgumentValue (xValue);
			__args [2] = new JniArgumentValue (yValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps point reachable until the Java call is done, because only its raw handle was
			// put in the argument buffer.
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Member table bound to the Java class name and to this managed type. Every accessor and
		/// method in this class looks up its Java counterpart here by its "name.signature" id.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/PinchZoomModifier", typeof (PinchZoomModifier));

	}
}
