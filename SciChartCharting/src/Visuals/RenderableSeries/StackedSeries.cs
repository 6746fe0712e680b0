/*
 * Bridges two Java charting types into .NET over JNI. HorizontallyStackedColumnsCollection wraps a
 * Java stacked-column collection in both directions. Managed property and method calls are
 * forwarded to Java by name and JNI signature through the shared _members table. In the other
 * direction, static n_* callbacks let Java reach managed overrides; the Get*Handler methods named
 * in each Register attribute build those callbacks lazily.
 * ICandlestickDynamicPathColorProviderInvoker wraps any Java object that implements the
 * candlestick path-colour interface: it checks the type when constructed, holds a global reference
 * to the object's class, and caches method IDs on first use. Calls that pass object arguments keep
 * them reachable with GC.KeepAlive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Charting.Visuals.Axes;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.RenderableSeries {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/HorizontallyStackedColumnsCollection", DoNotGenerateAcw=true)]
	public class HorizontallyStackedColumnsCollection : global::SciChart.Charting.Visuals.RenderableSeries.StackedSeriesCollectionBase {
		/// <summary>
		/// Reads and writes the Java field dataPointWidthProperty directly rather than through an
		/// accessor method. The getter wraps the returned local reference with TransferLocalRef, so
		/// the wrapper takes ownership and nothing is released by hand here.
		/// </summary>
		[Register ("dataPointWidthProperty")]
		protected SmartPropertyDouble DataPointWidthProperty {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble> (_members.InstanceFields.GetObjectValue ("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes its own local JNI reference for the value. The finally block
				// deletes it even if SetValue throws, so repeated sets don't pile up entries in
				// the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps this managed type to its Java class and holds the field and method lookups used by
		/// every forwarding call in the class. The 'new' modifier hides the base class's table, so
		/// lookups resolve against this Java class name rather than the base's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/HorizontallyStackedColumnsCollection", typeof (HorizontallyStackedColumnsCollection));

		/// <summary>
		/// Handle of the Java class held by _members, exposed for code that needs the raw class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same Java class and managed type that _members holds, so the binding runtime
		/// treats this level of the hierarchy as the peer type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from a raw handle; transfer says whether the new wrapper
		/// takes over that reference or only borrows it.
		/// </summary>
		protected HorizontallyStackedColumnsCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/constructor[@name='HorizontallyStackedColumnsCollection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HorizontallyStackedColumnsCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, skip creating a second Java
			// object, which would otherwise be left unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two steps. StartCreateInstance allocates the Java object
			// using the runtime type, and SetHandle attaches it to this wrapper. Only then does
			// FinishCreateInstance run the Java no-argument constructor, so the peer is already
			// registered if Java calls back during construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/field[@name='dataPointWidthProperty']"

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='getDataPointWidth' and count(parameter)=0]"
		public unsafe double DataPointWidth {
			// Not virtual, and both accessors call Java nonvirtually, so this class's own Java
			// getDataPointWidth and setDataPointWidth always run, whatever subclasses define.
			[Register ("getDataPointWidth", "()D", "GetGetDataPointWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getDataPointWidth.()D", this, null);
			}
			[Register ("setDataPointWidth", "(D)V", "GetSetDataPointWidth_DHandler")]
			set {
				// The single double is packed into a one-slot JNI argument array on the stack;
				// stackalloc needs the unsafe modifier and the memory goes away when the setter
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDataPointWidth.(D)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getSpacing callback, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getSpacing;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Spacing getter, so the runtime can ask for it
		/// when a managed subclass overrides Spacing. JNINativeWrapper.CreateDelegate wraps
		/// n_GetSpacing so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetSpacingHandler ()
		{
			if (cb_getSpacing == null)
				cb_getSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSpacing);
			return cb_getSpacing;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed wrapper for native__this as a borrowed
		/// reference (DoNotTransfer), then reads Spacing, which may be a managed override.
		/// </summary>
		static double n_GetSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Spacing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setSpacing callback, built lazily the same way as cb_getSpacing.
		/// </summary>
		static Delegate cb_setSpacing_D;
#pragma warning disable 0169
		static Delegate GetSetSpacing_DHandler ()
		{
			if (cb_setSpacing_D == null)
				cb_setSpacing_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetSpacing_D);
			return cb_setSpacing_D;
		}

		/// <summary>
		/// Reverse path for setSpacing. The double arrives by value, so only the instance handle
		/// has to be turned into a managed wrapper before the assignment.
		/// </summary>
		static void n_SetSpacing_D (IntPtr jnienv, IntPtr native__this, double spacing)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Spacing = spacing;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='getSpacing' and count(parameter)=0]"
		public virtual unsafe double Spacing {
			[Register ("getSpacing", "()D", "GetGetSpacingHandler")]
			get {
				// Virtual dispatch: a Java subclass override answers here, and a managed override
				// that calls base ends up running the Java implementation.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getSpacing.()D", this, null);
			}
			[Register ("setSpacing", "(D)V", "GetSetSpacing_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSpacing.(D)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getSpacingMode callback, created on first request.
		/// </summary>
		static Delegate cb_getSpacingMode;
#pragma warning disable 0169
		static Delegate GetGetSpacingModeHandler ()
		{
			if (cb_getSpacingMode == null)
				cb_getSpacingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpacingMode);
			return cb_getSpacingMode;
		}

		/// <summary>
		/// Reads SpacingMode from the managed wrapper. ToLocalJniHandle returns a new local
		/// reference, which the Java caller owns once the callback returns.
		/// </summary>
		static IntPtr n_GetSpacingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SpacingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setSpacingMode callback, built once on first request.
		/// </summary>
		static Delegate cb_setSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_;
#pragma warning disable 0169
		static Delegate GetSetSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_Handler ()
		{
			if (cb_setSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_ == null)
				cb_setSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_);
			return cb_setSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_;
		}

		static void n_SetSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spacingMode)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming SpacingMode handle belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::SciChart.Charting.Visuals.RenderableSeries.SpacingMode spacingMode = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.SpacingMode> (native_spacingMode, JniHandleOwnership.DoNotTransfer);
			__this.SpacingMode = spacingMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='getSpacingMode' and count(parameter)=0]"
		public virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.SpacingMode SpacingMode {
			[Register ("getSpacingMode", "()Lcom/scichart/charting/visuals/renderableSeries/SpacingMode;", "GetGetSpacingModeHandler")]
			get {
				// The returned local reference is handed to the wrapper with TransferLocalRef;
				// GetObject may hand back an existing wrapper for the same Java object instead of
				// creating a new one.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.SpacingMode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSpacingMode.()Lcom/scichart/charting/visuals/renderableSeries/SpacingMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSpacingMode", "(Lcom/scichart/charting/visuals/renderableSeries/SpacingMode;)V", "GetSetSpacingMode_Lcom_scichart_charting_visuals_renderableSeries_SpacingMode_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent as a null Java reference rather than failing in managed
				// code. A non-null value is cast to Java.Lang.Object only to read its handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSpacingMode.(Lcom/scichart/charting/visuals/renderableSeries/SpacingMode;)V", this, __args);
				// Keeps value reachable until after the Java call, so the wrapper can't be
				// finalised and release the handle while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java read XRange from a managed override.
		/// </summary>
		static Delegate cb_getXRange;
#pragma warning disable 0169
		static Delegate GetGetXRangeHandler ()
		{
			if (cb_getXRange == null)
				cb_getXRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXRange);
			return cb_getXRange;
		}

		/// <summary>
		/// Resolves the borrowed instance handle, reads XRange, and returns it to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetXRange (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XRange);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='getXRange' and count(parameter)=0]"
		public unsafe override global::SciChart.Data.Model.IRange XRange {
			[Register ("getXRange", "()Lcom/scichart/data/model/IRange;", "GetGetXRangeHandler")]
			get {
				// Only the getter is overridden here. It asks the Java object's getXRange through
				// virtual dispatch and wraps the IRange it returns, taking over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getXRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getYRange callback, which takes a coordinate calculator and a
		/// bool.
		/// </summary>
		static Delegate cb_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;
#pragma warning disable 0169
		static Delegate GetGetYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler ()
		{
			if (cb_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z == null)
				cb_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z);
			return cb_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;
		}

		/// <summary>
		/// Reverse path for getYRange. The instance and the calculator are both borrowed references
		/// (DoNotTransfer), the bool arrives already converted, and the IRange goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_xCoordCalc, bool getPositiveRange)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCoordCalc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetYRange (xCoordCalc, getPositiveRange));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='getYRange' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[2][@type='boolean']]"
		[Register ("getYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;", "GetGetYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler")]
		public unsafe override global::SciChart.Data.Model.IRange GetYRange (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, bool getPositiveRange)
		{
			// Combines the Java method name and its JNI signature: an ICoordinateCalculator and a
			// boolean (Z) go in, an IRange comes out. It must match the Java declaration exactly
			// for the method lookup to succeed.
			const string __id = "getYRange.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null calculator goes across as a null Java reference; what getYRange does with it
			// is decided on the Java side.
			__args [0] = new JniArgumentValue (xCoordCalc == null ? IntPtr.Zero : ((global::Java.Lang.Object) xCoordCalc).Handle);
			__args [1] = new JniArgumentValue (getPositiveRange);
			var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Holds xCoordCalc reachable until Java has returned, since only its raw handle was
			// passed.
			GC.KeepAlive (xCoordCalc);
			return __rm;
		}

		/// <summary>
		/// Cached delegate through which the Java render update reaches a managed InternalUpdate
		/// override.
		/// </summary>
		static Delegate cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
#pragma warning disable 0169
		static Delegate GetInternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler ()
		{
			if (cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ == null)
				cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_);
			return cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
		}

		static void n_InternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetManager2D, IntPtr native_renderPassState)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The asset manager and render-pass state are wrapped as borrowed references before
			// the call is dispatched to the managed override, which may belong to a subclass.
			global::SciChart.Drawing.Common.IAssetManager2D assetManager2D = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager2D, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.RenderPassState> (native_renderPassState, JniHandleOwnership.DoNotTransfer);
			__this.InternalUpdate (assetManager2D, renderPassState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='internalUpdate' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.charting.visuals.rendering.RenderPassState']]"
		[Register ("internalUpdate", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "GetInternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler")]
		protected unsafe override void InternalUpdate (global::SciChart.Drawing.Common.IAssetManager2D assetManager2D, global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState)
		{
			// Forwards to the Java internalUpdate through virtual dispatch. Each argument may be
			// null and then goes across as a null reference.
			const string __id = "internalUpdate.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (assetManager2D == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager2D).Handle);
			__args [1] = new JniArgumentValue (renderPassState == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both arguments stay reachable until the Java call returns, so neither handle can be
			// released mid-call.
			GC.KeepAlive (assetManager2D);
			GC.KeepAlive (renderPassState);
		}

		/// <summary>
		/// Cached delegate for the updateStackedRenderPassDataValues callback, which takes the X
		/// and Y axes.
		/// </summary>
		static Delegate cb_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetUpdateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		static void n_UpdateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xAxis, IntPtr native_yAxis)
		{
			// The Java caller owns all three handles, so the instance and both axes are resolved
			// with DoNotTransfer before the managed method runs.
			global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HorizontallyStackedColumnsCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis xAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_xAxis, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis yAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_yAxis, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStackedRenderPassDataValues (xAxis, yAxis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='HorizontallyStackedColumnsCollection']/method[@name='updateStackedRenderPassDataValues' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("updateStackedRenderPassDataValues", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetUpdateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected unsafe override void UpdateStackedRenderPassDataValues (global::SciChart.Charting.Visuals.Axes.IAxis xAxis, global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
		{
			// JNI passes arguments by position, so __args must follow the signature order: the X
			// axis in slot 0, then the Y axis in slot 1. Swapping them would hand Java the axes in
			// the wrong roles.
			const string __id = "updateStackedRenderPassDataValues.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (xAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) xAxis).Handle);
			__args [1] = new JniArgumentValue (yAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) yAxis).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both axis wrappers alive until the forwarded call has finished.
			GC.KeepAlive (xAxis);
			GC.KeepAlive (yAxis);
		}

	}

	/// <summary>
	/// Managed proxy for a Java object known only through the ICandlestickDynamicPathColorProvider
	/// interface. Each call looks up its Java method on the object's own class and invokes it, and
	/// static callbacks let Java reach managed implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/ICandlestickDynamicPathColorProvider", DoNotGenerateAcw=true)]
	internal class ICandlestickDynamicPathColorProviderInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider {

		/// <summary>
		/// Describes the Java interface itself; java_class_ref reads its class handle for the type
		/// check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/ICandlestickDynamicPathColorProvider", typeof (ICandlestickDynamicPathColorProviderInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, taken in the constructor and
		/// deleted in Dispose(bool); every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the interface view of a Java handle; transfer decides whether the wrapper owns
		/// the reference.
		/// </summary>
		public static new global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that doesn't implement
		/// the interface is rejected with an InvalidCastException naming both types, and no wrapper
		/// is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.ICandlestickDynamicPathColorProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes it, so a second call
		/// skips the delete; the base call then releases the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICandlestickDynamicPathColorProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame. It is promoted to a global reference for later method lookups, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to getDownPathColor on a managed implementation.
		/// </summary>
		static Delegate cb_getDownPathColor;
#pragma warning disable 0169
		static Delegate GetGetDownPathColorHandler ()
		{
			if (cb_getDownPathColor == null)
				cb_getDownPathColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownPathColor);
			return cb_getDownPathColor;
		}

		/// <summary>
		/// Resolves the borrowed instance, reads DownPathColor and returns it to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetDownPathColor (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DownPathColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDownPathColor; zero means it hasn't been looked up yet. It stays usable
		/// while class_ref keeps the class loaded.
		/// </summary>
		IntPtr id_getDownPathColor;
		public global::SciChart.Drawing.Common.IPathColor DownPathColor {
			get {
				if (id_getDownPathColor == IntPtr.Zero)
					id_getDownPathColor = JNIEnv.GetMethodID (class_ref, "getDownPathColor", "()Lcom/scichart/drawing/common/IPathColor;");
				// Calls through the object's handle with the cached ID and gives the returned
				// local reference to the IPathColor wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathColor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDownPathColor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUpPathColor callback.
		/// </summary>
		static Delegate cb_getUpPathColor;
#pragma warning disable 0169
		static Delegate GetGetUpPathColorHandler ()
		{
			if (cb_getUpPathColor == null)
				cb_getUpPathColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpPathColor);
			return cb_getUpPathColor;
		}

		/// <summary>
		/// Java-to-managed path for UpPathColor, with the same borrowed-reference handling as the
		/// down colour.
		/// </summary>
		static IntPtr n_GetUpPathColor (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpPathColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily looked-up method ID for getUpPathColor, resolved once per wrapper.
		/// </summary>
		IntPtr id_getUpPathColor;
		public global::SciChart.Drawing.Common.IPathColor UpPathColor {
			get {
				if (id_getUpPathColor == IntPtr.Zero)
					id_getUpPathColor = JNIEnv.GetMethodID (class_ref, "getUpPathColor", "()Lcom/scichart/drawing/common/IPathColor;");
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathColor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUpPathColor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the createFromColor callback, which takes a single int colour.
		/// </summary>
		static Delegate cb_createFromColor_I;
#pragma warning disable 0169
		static Delegate GetCreateFromColor_IHandler ()
		{
			if (cb_createFromColor_I == null)
				cb_createFromColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateFromColor_I);
			return cb_createFromColor_I;
		}

		/// <summary>
		/// Passes the int colour unchanged to the managed CreateFromColor and returns the result as
		/// a local reference.
		/// </summary>
		static IntPtr n_CreateFromColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFromColor (color));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for createFromColor with signature (I), an int in and an IPathColor
		/// out.
		/// </summary>
		IntPtr id_createFromColor_I;
		public unsafe global::SciChart.Drawing.Common.IPathColor CreateFromColor (int color)
		{
			if (id_createFromColor_I == IntPtr.Zero)
				id_createFromColor_I = JNIEnv.GetMethodID (class_ref, "createFromColor", "(I)Lcom/scichart/drawing/common/IPathColor;");
			// The colour goes as a single JValue on the stack; the Java method builds the
			// IPathColor, and the wrapper takes over the returned reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathColor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createFromColor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to dispose on a managed implementation.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// The cast to SciChart.Core.Framework.IDisposable picks that interface's Dispose
			// rather than any other parameterless Dispose the object has.
			global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::SciChart.Core.Framework.IDisposable) __this).Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispose, looked up on first call.
		/// </summary>
		IntPtr id_dispose;
		public void Dispose ()
		{
			// Invokes Java dispose on the wrapped object only; class_ref and the object handle
			// stay in place until Dispose(bool) runs.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed close callback.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the borrowed instance and forwards to its managed Close.
			global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for close, resolved on first use with the same zero check as the others.
		/// </summary>
		IntPtr id_close;
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		/// <summary>
		/// Static handle of the interface's Java class, so Validate can use it before any instance
		/// exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class held in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
