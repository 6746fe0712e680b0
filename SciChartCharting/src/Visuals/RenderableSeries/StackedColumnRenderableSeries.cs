/*
 * Binds a managed class to the Java stacked column series class over JNI, so managed code can
 * create, query and draw these series, and Java code can call back into managed overrides. Each
 * managed member forwards to its Java method through the shared _members table, using the method's
 * name and JNI signature as the key. For the members Java can dispatch back to managed code, a
 * static handler builds and caches a delegate once, and the matching n_ method turns raw JNI
 * handles into managed wrappers before calling the managed member. Object arguments are passed as
 * handles, with null sent as IntPtr.Zero, and are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/StackedColumnRenderableSeries", DoNotGenerateAcw=true)]
	public partial class StackedColumnRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.BaseColumnRenderableSeries, global::SciChart.Charting.Visuals.RenderableSeries.IStackedColumnRenderableSeries {
		/// <summary>
		/// Lookup table for this Java class, keyed by its JNI name and tied to the managed type;
		/// every call and constructor in this class resolves methods through it. The new modifier
		/// hides the base class's table so lookups use this class's signatures.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/StackedColumnRenderableSeries", typeof (StackedColumnRenderableSeries));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type held in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table rather than the base class's, so member lookups made through
		/// the instance resolve against the stacked column Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the runtime whether this wrapper
		/// takes over the JNI reference or only borrows it.
		/// </summary>
		protected StackedColumnRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached callback delegates, one per overridable Java method, static and shared by all
		/// instances; each starts null and is filled the first time its Get...Handler runs.
		/// </summary>
		static Delegate cb_getFirstDataSeries;
		static Delegate cb_getFirstRenderPassData;
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		static Delegate cb_isUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_;
		static Delegate cb_updateColumnPixelWidth_F;
		/// <summary>
		/// Creates a new Java instance through the no-argument Java constructor and attaches it to
		/// this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StackedColumnRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, so
			// returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a managed subclass gets the matching Java type; the
				// handle is set before FinishCreateInstance runs the Java constructor, so that any
				// callback made during construction finds this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the Java object with a starting render pass data object and the two hit-test
		/// providers passed in. Any of them may be null, which reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/StackedColumnRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe StackedColumnRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedColumnRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three JNI argument slots on the stack, filled in the same order as the
				// parameters in the constructor signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
				__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/StackedColumnRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/StackedColumnRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
				// Keeps the managed wrappers reachable until after the Java constructor has
				// returned, so their handles stay valid while Java reads them.
				GC.KeepAlive (currentRenderPassData);
				GC.KeepAlive (hitProvider);
				GC.KeepAlive (nearestPointProvider);
			} finally {
			}
		}

		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// FirstDataSeries. It creates the delegate on the first call only, and later calls reuse
		/// the cached one.
		/// </summary>
		static Delegate GetGetFirstDataSeriesHandler ()
		{
			if (cb_getFirstDataSeries == null)
				cb_getFirstDataSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstDataSeries);
			return cb_getFirstDataSeries;
		}

		/// <summary>
		/// Entry point when Java calls getFirstDataSeries on an object that has a managed peer. It
		/// looks up the wrapper without taking ownership of the handle, reads the virtual property
		/// so any managed override runs, and returns the result as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetFirstDataSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FirstDataSeries);
		}

		/// <summary>
		/// Virtual Java call, so Java's own dispatch picks the implementation; a managed override
		/// reached through n_GetFirstDataSeries also applies. The returned local reference is taken
		/// over by the wrapper, and a null handle gives null.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Model.DataSeries.IDataSeries FirstDataSeries {
			[global::Android.Runtime.Register ("getFirstDataSeries", "()Lcom/scichart/charting/model/dataSeries/IDataSeries;", "GetGetFirstDataSeriesHandler")]
			get {
				const string __id = "getFirstDataSeries.()Lcom/scichart/charting/model/dataSeries/IDataSeries;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback delegate for getFirstRenderPassData, in the same
		/// way as the data series handler.
		/// </summary>
		static Delegate GetGetFirstRenderPassDataHandler ()
		{
			if (cb_getFirstRenderPassData == null)
				cb_getFirstRenderPassData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstRenderPassData);
			return cb_getFirstRenderPassData;
		}

		/// <summary>
		/// Java-to-managed callback for getFirstRenderPassData. It routes the call to the possibly
		/// overridden managed property and hands the result back to Java as a local handle.
		/// </summary>
		static IntPtr n_GetFirstRenderPassData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FirstRenderPassData);
		}

		/// <summary>
		/// Forwards to Java's getFirstRenderPassData via virtual dispatch and wraps the returned
		/// object, taking ownership of its local reference.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData FirstRenderPassData {
			[global::Android.Runtime.Register ("getFirstRenderPassData", "()Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;", "GetGetFirstRenderPassDataHandler")]
			get {
				const string __id = "getFirstRenderPassData.()Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Not virtual on the managed side. The Java method is invoked nonvirtually, so this
		/// class's Java implementation runs even when a subclass overrides it.
		/// </summary>
		public unsafe bool HasValidRenderPassData {
			[Register ("hasValidRenderPassData", "()Z", "GetHasValidRenderPassDataHandler")]
			get {
				const string __id = "hasValidRenderPassData.()Z";
				try {
					// The JNI boolean comes back as a bool and is returned without conversion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Supplies the cached delegate that lets Java's internalDraw reach the managed
		/// InternalDraw override.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Java calls this during drawing. It borrows all four handles (DoNotTransfer), because
		/// Java still owns those references, then dispatches to the virtual InternalDraw.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IRenderContext2D? renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IAssetManager2D? assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalDraw (renderContext, assetManager, renderPassData);
		}

		/// <summary>
		/// Draws through Java's internalDraw using the given render context, asset manager and
		/// render pass data. A managed override that calls base ends up here and runs the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			// Method name and JNI signature joined by a dot; this is the key used to find the Java
			// method in _members.
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Placed in finally so the arguments stay alive until the Java call ends, even if
				// it throws.
				GC.KeepAlive (renderContext);
				GC.KeepAlive (assetManager);
				GC.KeepAlive (renderPassData);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback delegate for
		/// isUpdateOfStackedRenderPassDataRequired.
		/// </summary>
		static Delegate GetIsUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_Handler ()
		{
			if (cb_isUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_ == null)
				cb_isUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_);
			return cb_isUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_;
		}

		/// <summary>
		/// Java-to-managed callback. It borrows the two coordinate calculators and the viewport
		/// size handles, then returns the managed override's answer straight to Java as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCoordCalc, IntPtr native_yCoordCalc, IntPtr native_viewportSize)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator? xCoordCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCoordCalc, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator? yCoordCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCoordCalc, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Common.Size? viewportSize = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.Size> (native_viewportSize, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsUpdateOfStackedRenderPassDataRequired (xCoordCalc, yCoordCalc, viewportSize);
			return __ret;
		}

		/// <summary>
		/// Asks Java, using the X and Y coordinate calculators and the viewport size, whether the
		/// stacked render pass data must be updated. The call is virtual, so Java dispatch and
		/// managed overrides both apply.
		/// </summary>
		[global::Android.Runtime.Register ("isUpdateOfStackedRenderPassDataRequired", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/core/common/Size;)Z", "GetIsUpdateOfStackedRenderPassDataRequired_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_Handler")]
		public virtual unsafe bool IsUpdateOfStackedRenderPassDataRequired (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCoordCalc, global::SciChart.Core.Common.Size viewportSize)
		{
			const string __id = "isUpdateOfStackedRenderPassDataRequired.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/core/common/Size;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((xCoordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCoordCalc).Handle);
				__args [1] = new JniArgumentValue ((yCoordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCoordCalc).Handle);
				__args [2] = new JniArgumentValue ((viewportSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewportSize).Handle);
				// Null arguments reach Java as null references; what Java does with them is
				// decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (xCoordCalc);
				GC.KeepAlive (yCoordCalc);
				GC.KeepAlive (viewportSize);
			}
		}

		/// <summary>
		/// The empty handler name in Register means Java has no callback into managed code for this
		/// method. The call is nonvirtual, so only this class's Java implementation runs.
		/// </summary>
		[global::Android.Runtime.Register ("shiftColumnCenters", "([I[IFF)V", "")]
		public unsafe void ShiftColumnCenters (int[] columnsCountAtX, int[] pointsSequenceNumbers, float columnWidth, float columnSpacing)
		{
			const string __id = "shiftColumnCenters.([I[IFF)V";
			// Both managed arrays are copied into new Java int arrays before the call. Java works
			// on these copies, not on the managed arrays themselves.
			IntPtr native_columnsCountAtX_ = JNIEnv.NewArray (columnsCountAtX);
			IntPtr native_pointsSequenceNumbers_ = JNIEnv.NewArray (pointsSequenceNumbers);
			try {
				// Four argument slots: the two array handles, then the column width and the column
				// spacing floats, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_columnsCountAtX_);
				__args [1] = new JniArgumentValue (native_pointsSequenceNumbers_);
				__args [2] = new JniArgumentValue (columnWidth);
				__args [3] = new JniArgumentValue (columnSpacing);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back after the call, so values Java wrote are visible to
				// the caller. For example, if Java sets element 0 to 3, columnsCountAtX[0] reads 3
				// afterwards. It then deletes the local reference to free its JNI slot. A null
				// array skips both steps.
				if (columnsCountAtX != null) {
					JNIEnv.CopyArray (native_columnsCountAtX_, columnsCountAtX);
					JNIEnv.DeleteLocalRef (native_columnsCountAtX_);
				}
				// Same write-back and release for the sequence number array, done independently,
				// so either array may be null.
				if (pointsSequenceNumbers != null) {
					JNIEnv.CopyArray (native_pointsSequenceNumbers_, pointsSequenceNumbers);
					JNIEnv.DeleteLocalRef (native_pointsSequenceNumbers_);
				}
				// Keeps both managed arrays reachable through the copy-back and release steps
				// above.
				GC.KeepAlive (columnsCountAtX);
				GC.KeepAlive (pointsSequenceNumbers);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback delegate for updateColumnPixelWidth; only one
		/// delegate is ever stored in cb_updateColumnPixelWidth_F.
		/// </summary>
		static Delegate GetUpdateColumnPixelWidth_FHandler ()
		{
			if (cb_updateColumnPixelWidth_F == null)
				cb_updateColumnPixelWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_UpdateColumnPixelWidth_F);
			return cb_updateColumnPixelWidth_F;
		}

		/// <summary>
		/// Java-to-managed callback. The float arrives as a plain value, so only the instance
		/// handle needs unwrapping before the virtual UpdateColumnPixelWidth is called.
		/// </summary>
		static void n_UpdateColumnPixelWidth_F (IntPtr jnienv, IntPtr native__this, float columnPixelWidth)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StackedColumnRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateColumnPixelWidth (columnPixelWidth);
		}

		/// <summary>
		/// Passes the new column width in pixels to Java's updateColumnPixelWidth. It uses virtual
		/// dispatch, so Java subclasses and managed overrides can intercept it.
		/// </summary>
		[global::Android.Runtime.Register ("updateColumnPixelWidth", "(F)V", "GetUpdateColumnPixelWidth_FHandler")]
		public virtual unsafe void UpdateColumnPixelWidth (float columnPixelWidth)
		{
			const string __id = "updateColumnPixelWidth.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnPixelWidth);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's Java class handle, taken from the same peer
		/// type as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's managed peer type, recorded when _members
		/// was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
