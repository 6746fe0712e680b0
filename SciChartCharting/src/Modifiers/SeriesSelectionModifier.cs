/*
 * Gives managed code a wrapper around a Java series-selection touch modifier. Each Java method has
 * a managed member that packs its arguments into JNI values and calls the Java method by its
 * "name.signature" string through the shared _members table. For members Java may call back, a
 * static handler getter named in the Register attribute builds and caches a delegate to an n_
 * callback. When Java invokes the method on a managed subclass, that callback unwraps the JNI
 * handles and runs the managed override, which can forward to the Java implementation again.
 * Arguments are held with GC.KeepAlive until Java returns, and local references made for lists are
 * deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/SeriesSelectionModifier", DoNotGenerateAcw=true)]
	public class SeriesSelectionModifier : global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase {
		/// <summary>
		/// Single peer-member table for this class. It pairs the Java class name with this managed
		/// type and resolves and caches the method IDs named by the "name.signature" strings below,
		/// so every Java call in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/SeriesSelectionModifier", typeof (SeriesSelectionModifier));

		/// <summary>
		/// Hides the base class's class_ref with this class's own Java class handle, taken from the
		/// same peer-member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes inherited Java.Lang.Object code look up members
		/// against this Java class rather than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class handle and managed
		/// type to the runtime, both drawn from _members, like class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the passed JNI reference; the runtime uses this path when such an object reaches managed
		/// code, for example through GetObject in the n_ callbacks.
		/// </summary>
		protected SeriesSelectionModifier (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/constructor[@name='SeriesSelectionModifier' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SeriesSelectionModifier ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves no handle, so a non-zero Handle here means the
			// Java object already exists and is bound to this instance; creating a second Java
			// object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than a fixed class lets a managed subclass get a Java
				// object of its own matching Java class, which is what makes its overrides
				// reachable from Java.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives ownership of the local reference to this wrapper. The
				// handle is set between the two creation steps, so the wrapper already owns the
				// object while its Java constructor runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor "()V" on the object allocated by
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate given to Java for clearAll. A static field keeps it reachable, so the
		/// native pointer Java holds to it stays valid for the life of the process.
		/// </summary>
		static Delegate cb_clearAll;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on ClearAll, so the runtime finds it by name when
		/// registering native methods for a managed subclass. It creates the delegate on the first
		/// request and returns the cached one on later requests.
		/// </summary>
		static Delegate GetClearAllHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ClearAll in a delegate that catches managed
			// exceptions at the JNI boundary instead of letting them unwind through Java frames.
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Entry point when Java calls clearAll. jnienv is the calling thread's JNI environment and
		/// native__this is the Java object; GetObject finds or makes its managed wrapper with
		/// DoNotTransfer, because the reference belongs to the Java caller.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass's ClearAll override runs here.
			__this.ClearAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='clearAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearAll", "()V", "GetClearAllHandler")]
		protected override unsafe void ClearAll ()
		{
			try {
				// For every InvokeVirtual call in this class: when the instance's runtime type is
				// exactly this class, Java dispatches virtually. For a managed subclass the call
				// is made non-virtually on this Java class, so a managed override that calls base
				// reaches the Java code instead of looping back through the n_ callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearAll.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to deselectAll, kept alive by the static field as
		/// cb_clearAll is.
		/// </summary>
		static Delegate cb_deselectAll;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the deselectAll delegate; the Register attribute on DeselectAll names this
		/// getter.
		/// </summary>
		static Delegate GetDeselectAllHandler ()
		{
			if (cb_deselectAll == null)
				cb_deselectAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeselectAll);
			return cb_deselectAll;
		}

		static void n_DeselectAll (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java receiver without taking its reference, then dispatches to the virtual
			// DeselectAll.
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeselectAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='deselectAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deselectAll", "()V", "GetDeselectAllHandler")]
		protected virtual unsafe void DeselectAll ()
		{
			try {
				// No arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deselectAll.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for deselectAllBut, whose callback takes one object argument besides the
		/// receiver.
		/// </summary>
		static Delegate cb_deselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetDeselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
		{
			if (cb_deselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
				cb_deselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
			return cb_deselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		}

		/// <summary>
		/// native_rSeries can be a Java null, so the unwrapped series is nullable and is passed on
		/// unchanged to the managed method.
		/// </summary>
		static void n_DeselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rSeries)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns a managed wrapper typed as the series interface, again without
			// taking over the Java caller's reference.
			global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? rSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_rSeries, JniHandleOwnership.DoNotTransfer);
			__this.DeselectAllBut (rSeries);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='deselectAllBut' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IRenderableSeries']]"
		[global::Android.Runtime.Register ("deselectAllBut", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", "GetDeselectAllBut_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
		protected virtual unsafe void DeselectAllBut (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? rSeries)
		{
			try {
				// One stack slot for the single argument. Stack memory lasts until this method
				// returns, which covers the synchronous Java call that reads it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// interface is cast to Java.Lang.Object to reach its handle, so the argument must
				// be a Java-backed object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (rSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) rSeries).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deselectAllBut.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", this, __args);
			} finally {
				// Keeps the series wrapper reachable until Java returns. Without it the wrapper
				// could be collected, and its reference released, after its handle was read but
				// while Java still used it.
				GC.KeepAlive (rSeries);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSelectedSeriesStyle; its Func type returns the
		/// style as a raw JNI handle.
		/// </summary>
		static Delegate cb_getSelectedSeriesStyle;
#pragma warning disable 0169
		static Delegate GetGetSelectedSeriesStyleHandler ()
		{
			if (cb_getSelectedSeriesStyle == null)
				cb_getSelectedSeriesStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedSeriesStyle);
			return cb_getSelectedSeriesStyle;
		}

		/// <summary>
		/// Reads the managed SelectedSeriesStyle and returns it to Java as a new local JNI
		/// reference, which Java takes as the method's result.
		/// </summary>
		static IntPtr n_GetSelectedSeriesStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedSeriesStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSelectedSeriesStyle.
		/// </summary>
		static Delegate cb_setSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_;
#pragma warning disable 0169
		static Delegate GetSetSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_Handler ()
		{
			if (cb_setSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_ == null)
				cb_setSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_);
			return cb_setSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_;
		}

		/// <summary>
		/// Unwraps the incoming style, which may be null, and assigns it through the managed
		/// property setter.
		/// </summary>
		static void n_SetSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.ISeriesStyle? value = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ISeriesStyle> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SelectedSeriesStyle = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='getSelectedSeriesStyle' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ISeriesStyle SelectedSeriesStyle {
			// Both accessors carry Register entries, so Java calls to the getter and setter go
			// through the n_ callbacks above. The property itself is not virtual, so those
			// callbacks always land on this class's accessors.
			[global::Android.Runtime.Register ("getSelectedSeriesStyle", "()Lcom/scichart/charting/visuals/renderableSeries/ISeriesStyle;", "GetGetSelectedSeriesStyleHandler")]
			get {
				try {
					// A non-virtual call, so this Java class's getter runs even for a subclass.
					// TransferLocalRef lets the returned wrapper own the local reference that Java
					// returned, and release it.
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ISeriesStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectedSeriesStyle.()Lcom/scichart/charting/visuals/renderableSeries/ISeriesStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSelectedSeriesStyle", "(Lcom/scichart/charting/visuals/renderableSeries/ISeriesStyle;)V", "GetSetSelectedSeriesStyle_Lcom_scichart_charting_visuals_renderableSeries_ISeriesStyle_Handler")]
			set {
				// Packs the style as one argument; a null value is sent to Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Non-virtual like the getter, so the setter always runs this Java class's
				// setSelectedSeriesStyle.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectedSeriesStyle.(Lcom/scichart/charting/visuals/renderableSeries/ISeriesStyle;)V", this, __args);
				// Keeps the style wrapper alive until Java has received its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The six touch handlers that follow (master and slave, each with down, move and up) share
		/// one shape: a cached delegate, its lazy getter, an n_ callback that wraps the Java
		/// PointF, and an override that forwards the point to Java.
		/// </summary>
		static Delegate cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Called by Java with the touch point as a JNI reference. The wrapper borrows it with
		/// DoNotTransfer and the result is asserted non-null before dispatch.
		/// </summary>
		static void n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed subclass can intercept the master touch-down
			// point.
			__this.HandleMasterTouchDownEvent (point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='handleMasterTouchDownEvent' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchDownEvent (global::Android.Graphics.PointF? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The point is passed by reference, not copied into coordinates, so Java receives
				// the same PointF object; a null point is sent as Java null.
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleMasterTouchDownEvent.(Landroid/graphics/PointF;)V", this, __args);
			} finally {
				// Keeps the point's wrapper alive for the whole Java call.
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the master touch-move handler.
		/// </summary>
		static Delegate cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the Java receiver and the moving point, then calls the managed move handler.
		/// </summary>
		static void n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleMasterTouchMoveEvent (point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='handleMasterTouchMoveEvent' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchMoveEvent (global::Android.Graphics.PointF? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Same forwarding as the down event, for handleMasterTouchMoveEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleMasterTouchMoveEvent.(Landroid/graphics/PointF;)V", this, __args);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the master touch-up handler.
		/// </summary>
		static Delegate cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the receiver and the release point and calls the managed up handler.
		/// </summary>
		static void n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleMasterTouchUpEvent (point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='handleMasterTouchUpEvent' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchUpEvent (global::Android.Graphics.PointF? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Forwards the release point to Java's handleMasterTouchUpEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleMasterTouchUpEvent.(Landroid/graphics/PointF;)V", this, __args);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the slave touch-down handler, mirroring the master one.
		/// </summary>
		static Delegate cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the slave-side point and dispatches to the managed handler.
		/// </summary>
		static void n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleSlaveTouchDownEvent (point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='handleSlaveTouchDownEvent' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchDownEvent (global::Android.Graphics.PointF? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Forwards to handleSlaveTouchDownEvent with the point as its only argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleSlaveTouchDownEvent.(Landroid/graphics/PointF;)V", this, __args);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the slave touch-move handler.
		/// </summary>
		static Delegate cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the slave-side moving point and dispatches to the managed handler.
		/// </summary>
		static void n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleSlaveTouchMoveEvent (point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='handleSlaveTouchMoveEvent' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchMoveEvent (global::Android.Graphics.PointF? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Forwards to handleSlaveTouchMoveEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleSlaveTouchMoveEvent.(Landroid/graphics/PointF;)V", this, __args);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the slave touch-up handler, the last of the six touch handlers.
		/// </summary>
		static Delegate cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the slave-side release point and dispatches to the managed handler.
		/// </summary>
		static void n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleSlaveTouchUpEvent (point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='handleSlaveTouchUpEvent' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchUpEvent (global::Android.Graphics.PointF? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Forwards to handleSlaveTouchUpEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleSlaveTouchUpEvent.(Landroid/graphics/PointF;)V", this, __args);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for isHitPointValid; its Func type returns bool, carried to Java as the
		/// JNI boolean result.
		/// </summary>
		static Delegate cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
#pragma warning disable 0169
		static Delegate GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			if (cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Whatever the managed IsHitPointValid returns, including from an override, becomes the
		/// Java method's boolean result.
		/// </summary>
		static bool n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The HitTestInfo wrapper borrows the Java reference and is asserted non-null before
			// dispatch.
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsHitPointValid (hitTestInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='isHitPointValid' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo']]"
		[global::Android.Runtime.Register ("isHitPointValid", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)Z", "GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		protected virtual unsafe bool IsHitPointValid (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hit-test result is sent as Java null; otherwise its handle is passed.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, returned
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHitPointValid.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (hitTestInfo);
			}
		}

		/// <summary>
		/// Cached delegate for isSeriesValid, which also returns a boolean to Java.
		/// </summary>
		static Delegate cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
		{
			if (cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
				cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
			return cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		}

		/// <summary>
		/// The series may be null here, so the nullable wrapper is handed to IsSeriesValid as is.
		/// </summary>
		static bool n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSeriesValid (series);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='isSeriesValid' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IRenderableSeries']]"
		[global::Android.Runtime.Register ("isSeriesValid", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
		protected virtual unsafe bool IsSeriesValid (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? series)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (series == null ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				// Same virtual-dispatch rule as the other InvokeVirtual calls; the Java boolean is
				// returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSeriesValid.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// Only the three-argument updateSeriesInfos has a handler. The two-argument overload below
		/// registers an empty connector, so Java cannot reach a managed version of it.
		/// </summary>
		static Delegate cb_updateSeriesInfos_Ljava_util_List_FF;
#pragma warning disable 0169
		static Delegate GetUpdateSeriesInfos_Ljava_util_List_FFHandler ()
		{
			if (cb_updateSeriesInfos_Ljava_util_List_FF == null)
				cb_updateSeriesInfos_Ljava_util_List_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_UpdateSeriesInfos_Ljava_util_List_FF);
			return cb_updateSeriesInfos_Ljava_util_List_FF;
		}

		/// <summary>
		/// x and y arrive as plain floats. The Java list is wrapped by JavaList.FromJniHandle
		/// without taking over its reference, so managed code sees it as an IList of SeriesInfo.
		/// </summary>
		static void n_UpdateSeriesInfos_Ljava_util_List_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfos, float x, float y)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>? seriesInfos = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>.FromJniHandle (native_seriesInfos, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSeriesInfos (seriesInfos, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='updateSeriesInfos' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.scichart.charting.visuals.renderableSeries.hitTest.SeriesInfo&gt;'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("updateSeriesInfos", "(Ljava/util/List;FF)V", "GetUpdateSeriesInfos_Ljava_util_List_FFHandler")]
		protected virtual unsafe void UpdateSeriesInfos (global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>? seriesInfos, float x, float y)
		{
			// Converts the managed list into a local JNI reference owned by this method. It is
			// made before the try, so if the conversion throws there is no reference to delete.
			IntPtr native_seriesInfos = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>.ToLocalJniHandle (seriesInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_seriesInfos);
				// The coordinates are passed by value, so unlike object arguments they need no
				// KeepAlive.
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSeriesInfos.(Ljava/util/List;FF)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (seriesInfos);
				// Deletes the local reference only after Java has returned. Deleting it earlier
				// would leave Java holding an invalid reference; skipping it would use up a local
				// reference slot on every call.
				JNIEnv.DeleteLocalRef (native_seriesInfos);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='updateSeriesInfos' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.scichart.charting.visuals.renderableSeries.hitTest.SeriesInfo&gt;'] and parameter[2][@type='com.scichart.core.common.Action2&lt;com.scichart.charting.visuals.renderableSeries.IRenderableSeries, com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo&gt;']]"
		[global::Android.Runtime.Register ("updateSeriesInfos", "(Ljava/util/List;Lcom/scichart/core/common/Action2;)V", "")]
		protected unsafe void UpdateSeriesInfos (global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>? seriesInfos, global::SciChart.Core.Common.IAction2? hitTestMethod)
		{
			// Same list conversion as the other overload; the reference is deleted in the finally
			// block.
			IntPtr native_seriesInfos = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>.ToLocalJniHandle (seriesInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_seriesInfos);
				// The hit-test callback is cast to Java.Lang.Object to get its handle, so it must
				// be Java-backed; null is sent as Java null.
				__args [1] = new JniArgumentValue (hitTestMethod == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestMethod).Handle);
				// A non-virtual call: this overload is neither virtual in C# nor overridable from
				// Java, so it always runs this Java class's implementation.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateSeriesInfos.(Ljava/util/List;Lcom/scichart/core/common/Action2;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_seriesInfos);
				global::System.GC.KeepAlive (seriesInfos);
				// Both the list and the callback wrapper are kept alive until Java returns, since
				// Java may call hitTestMethod during the call.
				global::System.GC.KeepAlive (hitTestMethod);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to trySetStyle.
		/// </summary>
		static Delegate cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetTrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
		{
			if (cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
				cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
			return cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		}

		/// <summary>
		/// Wraps the possibly null series and dispatches to the managed TrySetStyle, so a subclass
		/// override runs when Java calls it.
		/// </summary>
		static void n_TrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			global::SciChart.Charting.Modifiers.SeriesSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SeriesSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
			__this.TrySetStyle (renderableSeries);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SeriesSelectionModifier']/method[@name='trySetStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IRenderableSeries']]"
		[global::Android.Runtime.Register ("trySetStyle", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", "GetTrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
		protected virtual unsafe void TrySetStyle (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? renderableSeries)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is sent as Java null; otherwise the series is cast to
				// Java.Lang.Object for its handle.
				__args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trySetStyle.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", this, __args);
			} finally {
				// Keeps the series wrapper alive until Java's trySetStyle has returned.
				GC.KeepAlive (renderableSeries);
			}
		}
	}
}
