/*
 * Exposes a Java bubble-series class to C# by forwarding every constructor, property and draw call
 * across JNI. Every member finds its Java target through the static _members table, keyed by
 * name-and-signature strings such as "getZScaleFactor.()D". Object arguments travel as raw
 * handles, with null sent as a zero handle, and object results come back as managed wrappers. The
 * property accessors call this class's Java methods non-virtually. InternalDraw works in both
 * directions: managed calls go out through a virtual invoke, and Java calls come back in through a
 * cached delegate to n_InternalDraw, which re-enters the managed method. Both constructors must
 * attach the Java handle before Java construction finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastBubbleRenderableSeries", DoNotGenerateAcw=true)]
	public class FastBubbleRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.XyzRenderableSeriesBase {
		/// <summary>
		/// Handle of the Java class object, resolved through _members. It hides the parent's
		/// class_ref, so code in this type gets this class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle from _members, not the parent's, whatever subclass the
		/// instance actually is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always returns the managed type registered in _members, regardless of the runtime type
		/// of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The handle and its ownership mode go straight
		/// to the base, and no new Java object is created.
		/// </summary>
		protected FastBubbleRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the JNI callback delegate. It stays null until the handler below first runs,
		/// and every later request reuses it.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on InternalDraw names this method, so the runtime can ask it for
		/// the callback that lets Java's internalDraw reach managed code.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			// Built only on the first call. The static method takes five pointers: the JNI
			// environment, the Java object and the three draw arguments.
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Entry point from Java. It turns each raw handle back into its managed peer, then calls
		/// the virtual InternalDraw so that a C# subclass override receives the call.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			// Every lookup uses DoNotTransfer because the references still belong to the Java
			// caller for the duration of the call, so the wrappers must not release them.
			global::SciChart.Charting.Visuals.RenderableSeries.FastBubbleRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastBubbleRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IRenderContext2D p0 = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D p1 = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData p2 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			__this.InternalDraw (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/constructor[@name='FastBubbleRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FastBubbleRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object is already tied to a Java instance, as when
			// Java itself created it. In that case a second Java object must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed rather than this class, so a C# subclass is created as
			// its own Java counterpart rather than as a plain bubble series.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference returned by StartCreateInstance. The handle
			// is set before FinishCreateInstance so the Java constructor's callbacks can find this
			// managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// "()V" is the JNI signature of the parameterless, void-returning constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/constructor[@name='FastBubbleRenderableSeries' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.BubbleRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/BubbleRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastBubbleRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.BubbleRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/data/BubbleRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each null argument becomes a zero handle, which Java receives as null. The three
			// slots follow the parameter order in the __id signature.
			__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
			__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
			__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
			// Uses the same two-step creation as the parameterless constructor, passing the three
			// handles to both start and finish.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the argument wrappers reachable until the Java call has returned, so their
			// handles are not released while Java still reads them.
			GC.KeepAlive (currentRenderPassData);
			GC.KeepAlive (hitProvider);
			GC.KeepAlive (nearestPointProvider);
		}

		public unsafe bool AutoZRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='getAutoZRange' and count(parameter)=0]"
			[Register ("getAutoZRange", "()Z", "GetGetAutoZRangeHandler")]
			get {
				const string __id = "getAutoZRange.()Z";
				
				try {
					// Non-virtual call, so this class's Java getAutoZRange runs even if a subclass
					// overrides it. The boolean comes back as a plain value, so there is no
					// reference to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='setAutoZRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoZRange", "(Z)V", "GetSetAutoZRange_ZHandler")]
			set {
				const string __id = "setAutoZRange.(Z)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe global::SciChart.Drawing.Common.BrushStyle BubbleBrushStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='getBubbleBrushStyle' and count(parameter)=0]"
			[Register ("getBubbleBrushStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetBubbleBrushStyleHandler")]
			get {
				const string __id = "getBubbleBrushStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// from then on owns and releases it.
					return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='setBubbleBrushStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.BrushStyle']]"
			[Register ("setBubbleBrushStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetBubbleBrushStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set {
				const string __id = "setBubbleBrushStyle.(Lcom/scichart/drawing/common/BrushStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null brush style is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
				// Placed after the call so that the brush's handle stays valid for the whole of
				// setBubbleBrushStyle.
				GC.KeepAlive (value);
			}
		}

		public unsafe double ZScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='getZScaleFactor' and count(parameter)=0]"
			[Register ("getZScaleFactor", "()D", "GetGetZScaleFactorHandler")]
			get {
				const string __id = "getZScaleFactor.()D";
				
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='setZScaleFactor' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setZScaleFactor", "(D)V", "GetSetZScaleFactor_DHandler")]
			set {
				const string __id = "setZScaleFactor.(D)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData']]"
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
			// Unlike the property accessors, this uses a virtual invoke. The Java method that runs
			// therefore depends on the object's actual class rather than always being this class's
			// internalDraw.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (renderContext);
			GC.KeepAlive (assetManager);
			GC.KeepAlive (renderPassData);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/field[@name='autoZRangeProperty']"
		[Register ("autoZRangeProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyBoolean AutoZRangeProperty {
			get {
				const string __id = "autoZRangeProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				// Reads the Java instance field named in __id, which holds the field name and its
				// JNI type. The result is a local reference that the wrapper on the next line
				// takes over.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "autoZRangeProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				// ToLocalJniHandle creates a new local reference for the value, or zero for null,
				// and SetValue stores it into the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even if SetValue throws.
					// The Java field holds the object on its own after the store.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/field[@name='MAX_BUBBLE_SIZE_IN_PIXELS']"
		[Register ("MAX_BUBBLE_SIZE_IN_PIXELS")]
		public const int MaxBubbleSizeInPixels = (int) 300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/field[@name='bubbleBrushStyleProperty']"
		[Register ("bubbleBrushStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty BubbleBrushStyleProperty {
			get {
				const string __id = "bubbleBrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "bubbleBrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBubbleRenderableSeries']/field[@name='zScaleFactorProperty']"
		[Register ("zScaleFactorProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyDouble ZScaleFactorProperty {
			get {
				const string __id = "zScaleFactorProperty.Lcom/scichart/core/framework/SmartPropertyDouble;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "zScaleFactorProperty.Lcom/scichart/core/framework/SmartPropertyDouble;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Static table that binds this managed type to its Java class path. Each method, field and
		/// constructor above resolves its __id string against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastBubbleRenderableSeries", typeof (FastBubbleRenderableSeries));
	}
}
