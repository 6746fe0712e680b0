/*
 * Wraps a Java heatmap series so that managed code can create it, read and write its color map,
 * minimum and maximum, and cell-text settings, and take part in its draw and data-update passes.
 * Every accessor and method packs its arguments into JniArgumentValue slots, calls the matching
 * Java member through the shared static _members table, and turns the returned handle back into a
 * managed object. The three overridable methods each pair with a static n_ entry point and a
 * lazily cached delegate, so a call that starts in Java can reach a managed override.
 * Reference-type arguments are kept reachable with GC.KeepAlive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
	/// <summary>
	/// Provides fast rendering of Uniform Heatmap data with Rectangle Color by Value <see cref="T:SciChart.Charting.Visuals.RenderableSeries.Data.UniformHeatmapRenderPassData" />
	/// <para>The Heatmap cells are rectangles colored by specified <see cref="P:SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries.ColorMap" /></para>
	/// <para>Additionally, the heatmap supports Minium and Maximum values which can be used to limit the color-coding</para>
	/// <para>You can control the <see cref="P:SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries.DrawTextInCell" /> - whether the values will be drawn in the heatmap or not</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastUniformHeatmapRenderableSeries", DoNotGenerateAcw=true)]
	public class FastUniformHeatmapRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.BaseRenderableSeries {

		/// <summary>
		/// One lookup table per type, keyed by the Java class path. It resolves every field,
		/// constructor and method this class touches. The `new` modifier hides the base class's
		/// table, so lookups made here are resolved against this Java class and not the base.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastUniformHeatmapRenderableSeries", typeof (global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries));

		/// <summary>
		/// Overridden so that code written against the base type, which goes through this property,
		/// reaches this class's Java members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI handle of the Java class behind this type. It is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads ThresholdClass and ThresholdType to tell an instance of exactly this
		/// bound type from an instance of a managed subclass, which changes how calls are
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

 		/// <summary>
 		/// Reads the Java instance field itself, found by its name and JNI type descriptor, and
 		/// does not call a getter. TransferLocalRef hands the returned local reference to
 		/// GetObject, which releases it once the wrapper has been obtained.
 		/// </summary>
 		[global::Android.Runtime.Register ("cellTextStyleProperty")]
 		protected new global::SciChart.Core.Framework.SmartProperty CellTextStyleProperty {
 			get {
 				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("cellTextStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
 			}
 			set {
				// The local reference made from value is deleted in the finally block, so it is
				// released even when SetValue throws. The field's descriptor string must match the
				// Java field's declared type exactly, or the lookup fails.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
 				try {
 					_members.InstanceFields.SetValue ("cellTextStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
 				} finally {
 					JNIEnv.DeleteLocalRef (local_value);
 				}
 			}
 		}
 
 		/// <summary>
 		/// Same field-access pattern as CellTextStyleProperty, for the field behind the ColorMap
 		/// setting. The getter returns the field's SmartProperty object, not the color map itself.
 		/// </summary>
 		[global::Android.Runtime.Register ("colorMapProperty")]
 		protected new global::SciChart.Core.Framework.SmartProperty ColorMapProperty {
 			get {
 				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("colorMapProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
 			}
 			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
 				try {
 					_members.InstanceFields.SetValue ("colorMapProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
 				} finally {
 					JNIEnv.DeleteLocalRef (local_value);
 				}
 			}
 		}
 
 		/// <summary>
 		/// The Java field has the type SmartPropertyBoolean, and the descriptor in both accessors
 		/// names that type and not the plain SmartProperty.
 		/// </summary>
 		[global::Android.Runtime.Register ("drawTextInCellProperty")]
 		protected new global::SciChart.Core.Framework.SmartPropertyBoolean DrawTextInCellProperty {
 			get {
 				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawTextInCellProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
 			}
 			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
 				try {
 					_members.InstanceFields.SetValue ("drawTextInCellProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
 				} finally {
 					JNIEnv.DeleteLocalRef (local_value);
 				}
 			}
 		}
 
 		/// <summary>
 		/// Gives access to the SmartPropertyDouble object that holds the upper bound. Replacing it
 		/// swaps the holder object itself and does not set a number; the Maximum property is the
 		/// way to change the value.
 		/// </summary>
 		[global::Android.Runtime.Register ("maximumProperty")]
 		protected new global::SciChart.Core.Framework.SmartPropertyDouble MaximumProperty {
 			get {
 				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble> (_members.InstanceFields.GetObjectValue ("maximumProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef);
 			}
 			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
 				try {
 					_members.InstanceFields.SetValue ("maximumProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference (local_value));
 				} finally {
 					JNIEnv.DeleteLocalRef (local_value);
 				}
 			}
 		}
 
 		/// <summary>
 		/// Lower-bound counterpart of MaximumProperty, with the same descriptor shape and the same
 		/// rules for releasing references.
 		/// </summary>
 		[global::Android.Runtime.Register ("minimumProperty")]
 		protected new global::SciChart.Core.Framework.SmartPropertyDouble MinimumProperty {
 			get {
 				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble> (_members.InstanceFields.GetObjectValue ("minimumProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef);
 			}
 			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
 				try {
 					_members.InstanceFields.SetValue ("minimumProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference (local_value));
 				} finally {
 					JNIEnv.DeleteLocalRef (local_value);
 				}
 			}
 		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. It only
		/// records the handle and the ownership rule, and creates no new Java object.
		/// </summary>
		protected FastUniformHeatmapRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FastUniformHeatmapRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the base constructor chain has already bound this
			// wrapper to a Java object, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() passes the actual runtime type, so a managed subclass gets its own
				// Java peer and not a plain instance of this class. SetHandle binds the new
				// reference before FinishCreateInstance completes construction, so the wrapper
				// already owns the object by then.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Null arguments are sent as IntPtr.Zero, which Java receives as null. The same argument
		/// block is handed to both StartCreateInstance and FinishCreateInstance, so both steps see
		/// identical values.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/UniformHeatmapRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastUniformHeatmapRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.UniformHeatmapRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
				__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/UniformHeatmapRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/UniformHeatmapRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
			} finally {
				// __args holds only raw handles, so the managed wrappers are kept alive here until
				// construction has finished. Otherwise they could be collected and their handles
				// freed in the middle of the call.
				global::System.GC.KeepAlive (currentRenderPassData);
				global::System.GC.KeepAlive (hitProvider);
				global::System.GC.KeepAlive (nearestPointProvider);
			}
		}

		/// <summary>
		/// Gets or sets the text style that is drawn in the heatmap cells when <see cref="P:SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries.DrawTextInCell" /> is true
		/// </summary>
		/// <value>
		/// The cell text style.
		/// </value>
		public unsafe global::SciChart.Drawing.Common.FontStyle CellTextStyle {
			// The call is non-virtual: it runs exactly this class's Java getCellTextStyle, even
			// when a Java subclass overrides it.
			[global::Android.Runtime.Register ("getCellTextStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetCellTextStyleHandler")]
			get {
				const string __id = "getCellTextStyle.()Lcom/scichart/drawing/common/FontStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCellTextStyle", "(Lcom/scichart/drawing/common/FontStyle;)V", "GetSetCellTextStyle_Lcom_scichart_drawing_common_FontStyle_Handler")]
			set {
				const string __id = "setCellTextStyle.(Lcom/scichart/drawing/common/FontStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null clears the style on the Java side, because a null value becomes
					// a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Through both accessors the Java side owns the color map. The getter returns a managed
		/// wrapper around whatever object Java currently holds, and the setter passes along a
		/// handle only.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ColorMap ColorMap {
			[global::Android.Runtime.Register ("getColorMap", "()Lcom/scichart/charting/visuals/renderableSeries/ColorMap;", "GetGetColorMapHandler")]
			get {
				const string __id = "getColorMap.()Lcom/scichart/charting/visuals/renderableSeries/ColorMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ColorMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColorMap", "(Lcom/scichart/charting/visuals/renderableSeries/ColorMap;)V", "GetSetColorMap_Lcom_scichart_charting_visuals_renderableSeries_ColorMap_Handler")]
			set {
				const string __id = "setColorMap.(Lcom/scichart/charting/visuals/renderableSeries/ColorMap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A boolean travels to Java as a primitive jboolean. No references are created, so neither
		/// accessor needs KeepAlive or any cleanup.
		/// </summary>
		public unsafe bool DrawTextInCell {
			[global::Android.Runtime.Register ("getDrawTextInCell", "()Z", "GetGetDrawTextInCellHandler")]
			get {
				const string __id = "getDrawTextInCell.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDrawTextInCell", "(Z)V", "GetSetDrawTextInCell_ZHandler")]
			set {
				const string __id = "setDrawTextInCell.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The setter passes the double to Java unchanged. It does not compare it with Minimum, so
		/// any ordering between the two bounds is left to the Java class.
		/// </summary>
		public unsafe double Maximum {
			[global::Android.Runtime.Register ("getMaximum", "()D", "GetGetMaximumHandler")]
			get {
				const string __id = "getMaximum.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMaximum", "(D)V", "GetSetMaximum_DHandler")]
			set {
				const string __id = "setMaximum.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lower bound paired with Maximum. Setting 0 here and 100 on Maximum, for example, sends
		/// exactly those two doubles to setMinimum and setMaximum.
		/// </summary>
		public unsafe double Minimum {
			[global::Android.Runtime.Register ("getMinimum", "()D", "GetGetMinimumHandler")]
			get {
				const string __id = "getMinimum.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMinimum", "(D)V", "GetSetMinimum_DHandler")]
			set {
				const string __id = "setMinimum.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for formatCellToString. It starts as null and is built on the first
		/// request.
		/// </summary>
		static Delegate cb_formatCellToString_D;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in FormatCellToString's Register attribute. The runtime asks it
		/// for the delegate that Java calls through. The null check builds the wrapper once and
		/// then reuses it.
		/// </summary>
		static Delegate GetFormatCellToString_DHandler ()
		{
			if (cb_formatCellToString_D == null)
				cb_formatCellToString_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_FormatCellToString_D);
			return cb_formatCellToString_D;
		}

		/// <summary>
		/// Java calls this entry point when it needs a cell's label. The managed wrapper is looked
		/// up with DoNotTransfer because the Java side still owns native__this. Calling the virtual
		/// FormatCellToString lets a managed override run. For example, an override that returns
		/// "3.5 units" for a cell value of 3.5 has that text sent back as a new Java string.
		/// </summary>
		static IntPtr n_FormatCellToString_D (IntPtr jnienv, IntPtr native__this, double cellValue)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatCellToString (cellValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastUniformHeatmapRenderableSeries']/method[@name='formatCellToString' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("formatCellToString", "(D)Ljava/lang/String;", "GetFormatCellToString_DHandler")]
		protected virtual unsafe string FormatCellToString (double cellValue)
		{
			// Invoked virtually, unlike the property accessors, because the method is meant to be
			// overridden. TransferLocalRef lets GetString release the returned Java string after
			// it has been converted.
			const string __id = "formatCellToString.(D)Ljava/lang/String;";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cellValue);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);

				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for internalDraw. It is created at most once, the first time its handler
		/// is asked for it.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in InternalDraw's Register attribute. It supplies the delegate that Java
		/// uses to reach the managed InternalDraw.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Entry point for Java's internalDraw. The three argument handles are only borrowed
		/// (DoNotTransfer), since Java keeps ownership for the length of the call. Dispatch goes
		/// through the virtual InternalDraw, so a managed override is the code that runs.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IRenderContext2D renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			__this.InternalDraw (renderContext, assetManager, renderPassData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastUniformHeatmapRenderableSeries']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData']]"
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			// Base implementation: it forwards the render context, the asset manager and the
			// render-pass data to Java's internalDraw. Any null argument reaches Java as null.
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers stay reachable until the draw call returns, because __args
				// holds only their raw handles.
				global::System.GC.KeepAlive (renderContext);
				global::System.GC.KeepAlive (assetManager);
				global::System.GC.KeepAlive (renderPassData);
			}
		}

		/// <summary>
		/// Cached callback for internalUpdateRenderPassData. It follows the same lazy, build-once
		/// pattern as the draw callback.
		/// </summary>
		static Delegate cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in InternalUpdateRenderPassData's Register attribute. It hands Java the
		/// delegate that routes updates to managed code.
		/// </summary>
		static Delegate GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler ()
		{
			if (cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ == null)
				cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_);
			return cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
		}

		/// <summary>
		/// Entry point Java uses to update render-pass data. All four handles are borrowed and
		/// wrapped without taking ownership. ResamplingMode arrives as an object handle and not as
		/// a number, so it is wrapped the same way as the other arguments.
		/// </summary>
		static void n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderPassDataToUpdate, IntPtr native_dataSeries, IntPtr native_resamplingMode, IntPtr native_factory)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassDataToUpdate = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassDataToUpdate, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (native_dataSeries, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.ResamplingMode resamplingMode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory factory = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.InternalUpdateRenderPassData (renderPassDataToUpdate, dataSeries, resamplingMode, factory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastUniformHeatmapRenderableSeries']/method[@name='internalUpdateRenderPassData' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData'] and parameter[2][@type='com.scichart.charting.model.dataSeries.IDataSeries'] and parameter[3][@type='com.scichart.data.numerics.ResamplingMode'] and parameter[4][@type='com.scichart.data.numerics.pointresamplers.IPointResamplerFactory']]"
		[Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler")]
		protected override unsafe void InternalUpdateRenderPassData (global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassDataToUpdate, global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries, global::SciChart.Data.Numerics.ResamplingMode resamplingMode, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory factory)
		{
			// Base implementation: it forwards the render-pass data to update, the data series,
			// the resampling mode and the resampler factory to Java's
			// internalUpdateRenderPassData, with the arguments in that order.
			const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
			__args [1] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			// Because ResamplingMode is a Java object, a null mode is sent as a zero handle just
			// like the other reference arguments.
			__args [2] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
			__args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the four wrappers is kept alive until Java returns, so that none of the
				// handles in __args goes stale during the update.
				global::System.GC.KeepAlive (renderPassDataToUpdate);
				global::System.GC.KeepAlive (dataSeries);
				global::System.GC.KeepAlive (resamplingMode);
				global::System.GC.KeepAlive (factory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastUniformHeatmapRenderableSeries']/method[@name='isOfValidType' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.model.dataSeries.IDataSeries']]"
		[Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "")]
		protected sealed override unsafe bool IsOfValidType (global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries)
		{
			// Sealed, so managed subclasses cannot change which data series this series accepts.
			// Its Register attribute names no connector, so it has no callback path from Java. The
			// non-virtual call asks this class's own Java isOfValidType and returns its boolean
			// unchanged. A null series is sent as Java null.
			const string __id = "isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);

				return __rm;
			} finally {
				global::System.GC.KeepAlive (dataSeries);
			}
		}
	}
}
