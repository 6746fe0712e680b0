/*
 * Exposes the Java error-bars series class to C#, wrapping each Java instance through a JNI handle
 * and sending every call through the shared _members table. The protected members ending in
 * Property read and write Java fields that hold SmartProperty objects directly, without calling
 * any Java method. The public properties call the Java getters and setters for data-point width,
 * error direction, mode and type, and the high and low stroke styles. Construction creates the
 * Java object in two steps, with the handle attached in between. Drawing crosses the boundary both
 * ways: InternalDraw calls Java's internalDraw, and Java reaches managed overrides through the
 * cached n_InternalDraw callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastErrorBarsRenderableSeries']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastErrorBarsRenderableSeries", DoNotGenerateAcw=true)]
	public class FastErrorBarsRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.HlRenderableSeriesBase
	{
		/// <summary>
		/// Reads and writes the Java field itself rather than going through a method, so no Java
		/// logic runs on either side. The field name and its type signature are joined into one
		/// lookup key.
		/// </summary>
		[global::Android.Runtime.Register ("dataPointWidthProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyDouble? DataPointWidthProperty {
			get {
				const string __id = "dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference, and TransferLocalRef lets the wrapper
				// take it over and release it, so nothing leaks. A null field gives back null, and
				// an existing wrapper for the same Java object may be returned instead of a new
				// one.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;";
				// A null value becomes IntPtr.Zero, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the object, so the temporary local
					// reference is deleted in finally even if SetValue throws. Without this,
					// repeated sets would keep filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field access pattern as DataPointWidthProperty, typed as a plain SmartProperty.
		/// </summary>
		[global::Android.Runtime.Register ("errorDirectionProperty")]
		protected global::SciChart.Core.Framework.SmartProperty? ErrorDirectionProperty {
			get {
				const string __id = "errorDirectionProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorDirectionProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field wrapper for errorModeProperty; the getter and setter handle references the same
		/// way as above.
		/// </summary>
		[global::Android.Runtime.Register ("errorModeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty? ErrorModeProperty {
			get {
				const string __id = "errorModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field wrapper for errorTypeProperty; writing null here clears the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("errorTypeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty? ErrorTypeProperty {
			get {
				const string __id = "errorTypeProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorTypeProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field wrapper for strokeHighStyleProperty, read and written without calling any Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("strokeHighStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty? StrokeHighStyleProperty {
			get {
				const string __id = "strokeHighStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "strokeHighStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field wrapper for strokeLowStyleProperty; each get wraps a fresh local reference, and
		/// each set releases the temporary reference it made.
		/// </summary>
		[global::Android.Runtime.Register ("strokeLowStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty? StrokeLowStyleProperty {
			get {
				const string __id = "strokeLowStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "strokeLowStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the HlRenderableSeriesBase table, so the names and signatures in this class,
		/// including the field lookups above, resolve against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastErrorBarsRenderableSeries", typeof (FastErrorBarsRenderableSeries));

		/// <summary>
		/// JNI class reference held by the table's peer type; it lives as long as the table and
		/// should not be deleted by callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object code reach this level's table when it acts on this
		/// instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type for this level; the base compares an instance's type with
		/// these to choose between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; the Java
		/// constructor does not run, and transfer decides who owns javaReference.
		/// </summary>
		protected FastErrorBarsRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FastErrorBarsRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object was attached before this body ran, for example
			// when Java created the object and the runtime is activating its managed side.
			// Creating another one would leave two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Allocates the Java object for the runtime type, which is a Java subclass when
				// GetType() is a managed subclass, without running its constructor yet.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaching the handle before the constructor runs lets any override that Java
				// calls during construction reach this object; the wrapper takes over the local
				// reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastErrorBarsRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.ErrorBarsRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early, like the default constructor, when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the order of the JNI signature. Each null wrapper becomes a
				// null Java reference, so the Java constructor decides how to handle null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
				__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
				// Java received only raw handles, so these wrappers are kept reachable until the
				// constructor has returned.
				GC.KeepAlive (currentRenderPassData);
				GC.KeepAlive (hitProvider);
				GC.KeepAlive (nearestPointProvider);
			} finally {
			}
		}

		/// <summary>
		/// The getter and setter call Java's getDataPointWidth and setDataPointWidth non-virtually,
		/// so this class's Java implementation runs even if a Java subclass overrides them. The
		/// property itself is not virtual, so managed subclasses cannot replace it either.
		/// </summary>
		public unsafe double DataPointWidth {
			[global::Android.Runtime.Register ("getDataPointWidth", "()D", "GetGetDataPointWidthHandler")]
			get {
				const string __id = "getDataPointWidth.()D";

				try {
					// The double comes back by value, so there is no reference to release.
					return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDataPointWidth", "(D)V", "GetSetDataPointWidth_DHandler")]
			set {
				const string __id = "setDataPointWidth.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double travels by value in its slot, so there is no handle to keep alive
				// afterwards.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter returns a wrapper for the Java object, or null when Java returns null; the
		/// setter passes null through as a null reference.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection? ErrorDirection {
			[global::Android.Runtime.Register ("getErrorDirection", "()Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;", "GetGetErrorDirectionHandler")]
			get {
				const string __id = "getErrorDirection.()Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference, so it is released along
					// with the wrapper.
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setErrorDirection", "(Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;)V", "GetSetErrorDirection_Lcom_scichart_charting_visuals_renderableSeries_ErrorDirection_Handler")]
			set {
				const string __id = "setErrorDirection.(Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// This sits in finally so the wrapper stays reachable until Java has used its
					// handle, even if the call throws.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same non-virtual get and set pattern as ErrorDirection, for the ErrorMode value.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode? ErrorMode {
			[global::Android.Runtime.Register ("getErrorMode", "()Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;", "GetGetErrorModeHandler")]
			get {
				const string __id = "getErrorMode.()Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setErrorMode", "(Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;)V", "GetSetErrorMode_Lcom_scichart_charting_visuals_renderableSeries_ErrorMode_Handler")]
			set {
				const string __id = "setErrorMode.(Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Non-virtual access to Java's getErrorType and setErrorType; null is allowed in both
		/// directions.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorType? ErrorType {
			[global::Android.Runtime.Register ("getErrorType", "()Lcom/scichart/charting/visuals/renderableSeries/ErrorType;", "GetGetErrorTypeHandler")]
			get {
				const string __id = "getErrorType.()Lcom/scichart/charting/visuals/renderableSeries/ErrorType;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setErrorType", "(Lcom/scichart/charting/visuals/renderableSeries/ErrorType;)V", "GetSetErrorType_Lcom_scichart_charting_visuals_renderableSeries_ErrorType_Handler")]
			set {
				const string __id = "setErrorType.(Lcom/scichart/charting/visuals/renderableSeries/ErrorType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PenStyle for the high stroke. Reading it yields a wrapper around whatever object the
		/// Java getter returns.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.PenStyle? StrokeHighStyle {
			[global::Android.Runtime.Register ("getStrokeHighStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeHighStyleHandler")]
			get {
				const string __id = "getStrokeHighStyle.()Lcom/scichart/drawing/common/PenStyle;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStrokeHighStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeHighStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				const string __id = "setStrokeHighStyle.(Lcom/scichart/drawing/common/PenStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Low-stroke counterpart of StrokeHighStyle, with the same handling of null and
		/// references.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.PenStyle? StrokeLowStyle {
			[global::Android.Runtime.Register ("getStrokeLowStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeLowStyleHandler")]
			get {
				const string __id = "getStrokeLowStyle.()Lcom/scichart/drawing/common/PenStyle;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStrokeLowStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeLowStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				const string __id = "setStrokeLowStyle.(Lcom/scichart/drawing/common/PenStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the runtime first asks for the
		/// internalDraw handler.
		/// </summary>
		static Delegate? cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;

		/// <summary>
		/// The Register attribute on InternalDraw names this method, so the runtime calls it when
		/// wiring Java's native internalDraw to managed code. The delegate is created on first
		/// request and reused after that. JNINativeWrapper wraps n_InternalDraw so that managed
		/// exceptions go to the runtime's handler.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Java calls this static method when internalDraw runs on an object whose managed class
		/// overrides InternalDraw. Each pointer argument is a JNI handle owned by the calling
		/// frame.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			// Finds the managed object for the Java instance. DoNotTransfer is used because the
			// references belong to the JNI frame, which frees them when it returns.
			global::SciChart.Charting.Visuals.RenderableSeries.FastErrorBarsRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastErrorBarsRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IRenderContext2D? renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D? assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			// Null handles produce null wrappers, and the null-forgiving operators let them
			// through unchanged. Virtual dispatch sends the call to the managed override.
			__this.InternalDraw (renderContext!, assetManager!, renderPassData!);
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D? renderContext, global::SciChart.Drawing.Common.IAssetManager2D? assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassData)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
				// When this object is exactly FastErrorBarsRenderableSeries, the Java call is
				// virtual. For a managed subclass it is non-virtual, so base.InternalDraw called
				// from an override runs the Java drawing code instead of returning to
				// n_InternalDraw and recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", this, __args);
				// Only raw handles were passed, so the three wrappers are kept reachable until
				// internalDraw has returned.
				GC.KeepAlive (renderContext);
				GC.KeepAlive (assetManager);
				GC.KeepAlive (renderPassData);
			} finally {
			}
		}
#pragma warning restore 0169
	}
}
