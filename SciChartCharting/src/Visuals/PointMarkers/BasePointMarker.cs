/*
 * Connects the Java point-marker base class to managed code in both directions. Managed property
 * reads, writes and method calls look up the Java member in the shared _members table and invoke
 * it over JNI. Returned references are wrapped as managed peers, and null arguments are sent as
 * zero handles. In the other direction, each overridable Java method has a lazily created delegate
 * and a static n_ callback. The callback resolves the managed peer and forwards to the managed
 * virtual, so a managed subclass can override drawing, sizing, invalidation and attach or detach.
 * OnDraw is abstract, and BasePointMarkerInvoker implements it by calling back into the Java
 * object.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;
using SciChart.Charting.Visuals.Rendering;
using Android.Views;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Core.Utility;
using SciChart.Data.Model;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.PointMarkers
{
	/// <summary>
	/// DoNotGenerateAcw=true reuses the existing Java class instead of emitting a Java wrapper for
	/// this type. The Register name ties the managed type to that Java class for peer lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/BasePointMarker", DoNotGenerateAcw=true)]
	public abstract class BasePointMarker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.PointMarkers.IPointMarker, global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener, global::SciChart.Core.Framework.IAttachable, global::SciChart.Core.Framework.IInvalidatableElement {
		/// <summary>
		/// Cached delegate for the Java attachTo callback. It and every other cb_ field start null
		/// and are filled on first request by their Get...Handler method, whose name appears as the
		/// third argument of the matching Register attribute.
		/// </summary>
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds as the native body of attachTo when a managed
		/// subclass overrides AttachTo. JNINativeWrapper.CreateDelegate wraps n_AttachTo so managed
		/// exceptions are routed to the runtime instead of crossing JNI.
		/// </summary>
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer of the Java object and of the
		/// services argument with DoNotTransfer, because the caller still owns both JNI references.
		/// It then calls the virtual AttachTo so the managed override runs.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Same pattern for detach: there are no arguments, so only the peer is resolved before
		/// Detach is called.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach ();
		}
#pragma warning restore 0169

		static Delegate cb_invalidateElement;
#pragma warning disable 0169
		static Delegate GetInvalidateElementHandler ()
		{
			if (cb_invalidateElement == null)
				cb_invalidateElement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateElement);
			return cb_invalidateElement;
		}

		/// <summary>
		/// Forwards a Java invalidateElement call to the managed InvalidateElement override.
		/// </summary>
		static void n_InvalidateElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvalidateElement ();
		}
#pragma warning restore 0169

		static Delegate cb_onRenderSurfaceChanged;
#pragma warning disable 0169
		static Delegate GetOnRenderSurfaceChangedHandler ()
		{
			if (cb_onRenderSurfaceChanged == null)
				cb_onRenderSurfaceChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderSurfaceChanged);
			return cb_onRenderSurfaceChanged;
		}

		/// <summary>
		/// Forwards a Java onRenderSurfaceChanged call to the managed override.
		/// </summary>
		static void n_OnRenderSurfaceChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRenderSurfaceChanged ();
		}
#pragma warning restore 0169

		static Delegate cb_onSizeChanged_II;
#pragma warning disable 0169
		static Delegate GetOnSizeChanged_IIHandler ()
		{
			if (cb_onSizeChanged_II == null)
				cb_onSizeChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnSizeChanged_II);
			return cb_onSizeChanged_II;
		}

		/// <summary>
		/// width and height are primitive ints, so they pass through without conversion.
		/// </summary>
		static void n_OnSizeChanged_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSizeChanged (width, height);
		}
#pragma warning restore 0169

		static Delegate cb_setSize_II;
#pragma warning disable 0169
		static Delegate GetSetSize_IIHandler ()
		{
			if (cb_setSize_II == null)
				cb_setSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSize_II);
			return cb_setSize_II;
		}

		/// <summary>
		/// Forwards setSize the same way. A managed override of SetSize receives the Java call
		/// here.
		/// </summary>
		static void n_SetSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSize (width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// The field name spells out the onDraw JNI signature, so each overload keeps its own
		/// cached delegate.
		/// </summary>
		static Delegate cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII;
#pragma warning disable 0169
		static Delegate GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler ()
		{
			if (cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII == null)
				cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, IntPtr, int, int>) n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII);
			return cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII;
		}

		/// <summary>
		/// Converts each Java argument to its managed peer and copies the Java float array into a
		/// new managed array before calling the abstract OnDraw. Because the managed array is a
		/// copy, writes made by the override are invisible to Java until CopyArray pushes them
		/// back. When the array comes back null, the copy-back is skipped.
		/// </summary>
		static void n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_strokeStyle, IntPtr native_fillStyle, float opacity, IntPtr native_points, int startIndex, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			var assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			var strokeStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_strokeStyle, JniHandleOwnership.DoNotTransfer);
			var fillStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_fillStyle, JniHandleOwnership.DoNotTransfer);
			// For example, a Java float[6] becomes a separate managed float[6]. The two arrays
			// share no storage, which is why the copy-back after the call is needed.
			var points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.OnDraw (renderContext, assetManager, strokeStyle, fillStyle, opacity, points, startIndex, count);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class, read from _members. The new modifier hides the class_ref
		/// of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookup table for this Java class. Every JNI method and field access below goes
		/// through it, keyed by the "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/pointmarkers/BasePointMarker", typeof (BasePointMarker));

		/// <summary>
		/// Hands this type's lookup table to the Java.Interop base machinery so inherited helpers
		/// resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the runtime base class, which uses it when
		/// dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. The runtime uses this constructor
		/// when it needs a managed peer for a Java reference, and transfer says whether the wrapper
		/// takes over the handle.
		/// </summary>
		protected BasePointMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BasePointMarker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this instance and is now activating
			// its managed peer. Returning here keeps exactly one Java object per peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of a fixed type so a managed subclass is created as its
			// own Java counterpart class. The handle is bound between the start and finish steps,
			// so this object owns it before the Java constructor completes.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::SciChart.Drawing.Common.BrushStyle FillStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='getFillStyle' and count(parameter)=0]"
			[Register ("getFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetFillStyleHandler")]
			get {
				// Calls getFillStyle nonvirtually, so the base Java implementation runs even if a
				// Java subclass overrides it. TransferLocalRef hands the returned local reference
				// to the wrapper, which releases it.
				const string __id = "getFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='setFillStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.BrushStyle']]"
			[Register ("setFillStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetFillStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set {
				// A null value is sent as a zero handle, which Java receives as null.
				const string __id = "setFillStyle.(Lcom/scichart/drawing/common/BrushStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/field[@name='fillStyleProperty']"
		[Register ("fillStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty FillStyleProperty {
			get {
				// Reads the Java field directly rather than through a getter, and the wrapper
				// takes ownership of the returned local reference.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("fillStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made for the JNI call and deleted in finally. This
				// way repeated sets do not fill the local reference table, even if SetValue
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fillStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				// The getter calls the base Java getHeight nonvirtually.
				const string __id = "getHeight.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				// Unlike the getter, the setter dispatches virtually, so a Java override of
				// setHeight is reached.
				const string __id = "setHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				// Read-only here. Each access queries the Java object rather than caching the
				// attached state.
				const string __id = "isAttached.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='getRenderableSeries' and count(parameter)=0]"
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler")]
			get {
				// Read-only. Each read makes a JNI call and resolves the returned reference to a
				// managed peer.
				const string __id = "getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::SciChart.Drawing.Common.PenStyle StrokeStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='getStrokeStyle' and count(parameter)=0]"
			[Register ("getStrokeStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeStyleHandler")]
			get {
				// Mirrors FillStyle: both accessors call the base Java implementation
				// nonvirtually.
				const string __id = "getStrokeStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='setStrokeStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
			[Register ("setStrokeStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				// A null pen is sent as a zero handle.
				const string __id = "setStrokeStyle.(Lcom/scichart/drawing/common/PenStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/field[@name='strokeStyleProperty']"
		[Register ("strokeStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty StrokeStyleProperty {
			get {
				// Same direct field access as FillStyleProperty, with the same ownership of the
				// returned reference.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("strokeStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference is always released in finally, as in the FillStyleProperty
				// setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("strokeStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				// Both Width accessors call the base Java implementation nonvirtually, unlike the
				// Height setter, which dispatches virtually.
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				const string __id = "setWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			// InvokeVirtualVoidMethod chooses virtual or nonvirtual JNI dispatch from this
			// object's runtime type. As a result, a managed override that calls base.AttachTo
			// reaches the Java implementation rather than calling itself again.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// services may be null, in which case it is sent as a zero handle.
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			// Same dispatch as AttachTo. A Java call to detach comes back through n_Detach when a
			// managed subclass overrides Detach.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='invalidateElement' and count(parameter)=0]"
		[Register ("invalidateElement", "()V", "GetInvalidateElementHandler")]
		public virtual unsafe void InvalidateElement ()
		{
			const string __id = "invalidateElement.()V";
			// Same virtual dispatch. Java calls arrive through n_InvalidateElement.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='onRenderSurfaceChanged' and count(parameter)=0]"
		[Register ("onRenderSurfaceChanged", "()V", "GetOnRenderSurfaceChangedHandler")]
		public virtual unsafe void OnRenderSurfaceChanged ()
		{
			const string __id = "onRenderSurfaceChanged.()V";
			// Same virtual dispatch. Java calls arrive through n_OnRenderSurfaceChanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='onSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSizeChanged", "(II)V", "GetOnSizeChanged_IIHandler")]
		protected virtual unsafe void OnSizeChanged (int width, int height)
		{
			// Protected, so it is reachable from subclasses only. Java calls arrive through
			// n_OnSizeChanged_II.
			const string __id = "onSizeChanged.(II)V";
			// The two primitive arguments go into a stack-allocated array in Java parameter order:
			// width at index 0, height at index 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSize", "(II)V", "GetSetSize_IIHandler")]
		public virtual unsafe void SetSize (int width, int height)
		{
			// Same argument layout as OnSizeChanged. Java calls arrive through n_SetSize_II.
			const string __id = "setSize.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='onDraw' and count(parameter)=8 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.drawing.common.PenStyle'] and parameter[4][@type='com.scichart.drawing.common.BrushStyle'] and parameter[5][@type='float'] and parameter[6][@type='float[]'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V", "GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler")]
		public abstract void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.PenStyle strokeStyle, global::SciChart.Drawing.Common.BrushStyle fillStyle, float opacity, float[] points, int startIndex, int count);

	}

	/// <summary>
	/// Concrete subclass the runtime instantiates to wrap a Java object typed as BasePointMarker
	/// whose actual class has no managed binding. Its only real member is OnDraw, which calls the
	/// Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/BasePointMarker", DoNotGenerateAcw=true)]
	internal class BasePointMarkerInvoker : BasePointMarker {

		/// <summary>
		/// Used by the runtime when wrapping such a Java reference. transfer decides ownership of
		/// the handle.
		/// </summary>
		public BasePointMarkerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own lookup table, bound to the invoker type, hides the base table for calls made
		/// through this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/pointmarkers/BasePointMarker", typeof (BasePointMarkerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type from its own table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='BasePointMarker']/method[@name='onDraw' and count(parameter)=8 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.drawing.common.PenStyle'] and parameter[4][@type='com.scichart.drawing.common.BrushStyle'] and parameter[5][@type='float'] and parameter[6][@type='float[]'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V", "GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler")]
		public unsafe override void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.PenStyle strokeStyle, global::SciChart.Drawing.Common.BrushStyle fillStyle, float opacity, float[] points, int startIndex, int count)
		{
			// Copies points into a new Java float array held by a local reference, then calls the
			// Java onDraw. For a float[6] argument, the six values go out before the call and come
			// back after it.
			const string __id = "onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V";
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue ((strokeStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strokeStyle).Handle);
				__args [3] = new JniArgumentValue ((fillStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fillStyle).Handle);
				__args [4] = new JniArgumentValue (opacity);
				__args [5] = new JniArgumentValue (native_points);
				__args [6] = new JniArgumentValue (startIndex);
				__args [7] = new JniArgumentValue (count);
				// Dispatches virtually, so the Java object's own onDraw body runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs only when points is non-null. It copies the possibly modified Java
				// values back into points and deletes the local array reference. The KeepAlive
				// calls keep every managed argument reachable until the JNI call has returned, so
				// their handles stay valid during it.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
					GC.KeepAlive (renderContext);
					GC.KeepAlive (assetManager);
					GC.KeepAlive (strokeStyle);
					GC.KeepAlive (fillStyle);
					GC.KeepAlive (points);
				}
			}
		}
	}
}
