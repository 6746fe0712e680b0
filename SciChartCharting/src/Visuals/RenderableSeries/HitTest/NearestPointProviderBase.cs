/*
 * Exposes Java hit-test point providers to managed code, with each class wrapping a Java object
 * and forwarding calls across JNI. Calls run both ways. Managed methods pack their arguments into
 * JniArgumentValue slots and invoke the Java method named by a name-plus-signature string. Static
 * n_ callbacks let Java reach managed overrides by finding the managed peer of the Java object and
 * calling its virtual method. NearestPointProviderBase holds the shared field accessors, attach
 * and detach, and two abstract hit-test methods; NearestXPointProviderBase and
 * NearestUniformHeatmapPointProvider override parts of it, and NearestStackedColumnPointProvider
 * extends NearestXPointProviderBase. Each class keeps its own static _members table, so lookups
 * resolve against its own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestPointProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData"})]
	public abstract class NearestPointProviderBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider, global::SciChart.Core.Framework.IAttachable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/field[@name='currentRenderPassData']"
		[Register ("currentRenderPassData")]
		protected global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData CurrentRenderPassData {
			// Reads the Java field named by the id string, which is the field name, a dot, then
			// its JNI type signature. The returned local reference goes to GetObject with
			// TransferLocalRef, so the wrapper takes it over and it needs no separate release
			// here. A Java null field gives a null result.
			get {
				const string __id = "currentRenderPassData.Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "currentRenderPassData.Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;";
				// ToLocalJniHandle makes a fresh local reference for the value, or IntPtr.Zero
				// when value is null, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Freed in finally so the local reference is released even when SetValue
					// throws; the Java field holds its own reference to the object, so deleting
					// this one leaves the stored value intact.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/field[@name='renderableSeries']"
		[Register ("renderableSeries")]
		protected global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			// Same read path as CurrentRenderPassData, against the renderableSeries field; the
			// signature in the id must match the Java field's declared type or the field lookup
			// fails at run time.
			get {
				const string __id = "renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
				// Null becomes IntPtr.Zero and clears the Java field; the local reference made
				// here is released in the finally below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/constructor[@name='NearestPointProviderBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe NearestPointProviderBase (global::Java.Lang.Class serieesRenderPassDataType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call built a wrapper with no Java object. If Handle is already non-zero, a
			// Java object is already bound to this instance, so the method returns rather than
			// create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor that takes one java.lang.Class and returns void; the
			// string must match that constructor exactly for the lookup to succeed.
			const string __id = "(Ljava/lang/Class;)V";
			{
				var __argv = stackalloc JniArgumentValue [1];
				 // A null class argument is sent as IntPtr.Zero, which Java receives as null.
				 __argv [0] = new JniArgumentValue ((serieesRenderPassDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serieesRenderPassDataType).Handle);
				// Passing GetType(), the runtime type, lets a managed subclass get a Java object
				// of its own registered class instead of this abstract one.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __argv);
				// The handle is bound before FinishCreateInstance, so the wrapper is already
				// linked to its Java object when the Java constructor runs, and callbacks made
				// during construction can resolve to this instance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same __argv used to start creation, so both
				// steps see the same class argument.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __argv);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='isAttached' and count(parameter)=0]"
		public unsafe bool IsAttached {
			// Ties this getter to Java isAttached with signature ()Z, meaning no arguments and a
			// boolean result.
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					// A nonvirtual call runs this class's own Java isAttached body directly, so a
					// Java subclass override of isAttached is not consulted by this getter.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			// The id is the Java method name, a dot, then the JNI signature: one IServiceContainer
			// argument, and V for a void return.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null services container is sent as IntPtr.Zero, which is Java null.
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// Dispatches virtually when the runtime type is this class and nonvirtually otherwise.
			// A managed subclass that overrides AttachTo and calls base therefore reaches the Java
			// body, instead of looping back through n_AttachTo into its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			// Same virtual-or-nonvirtual rule as AttachTo; there are no arguments, so null is
			// passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='setNearestHorizontalPointResult' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setNearestHorizontalPointResult", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V", "GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler")]
		public abstract void SetNearestHorizontalPointResult (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='setNearestPoint2D' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public abstract void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius);

		// Cached delegate for Java calls into attachTo; it stays null until the handler below
		// first runs and is reused after that.
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		// Its name matches the third string in AttachTo's Register attribute, which is how the
		// runtime finds this handler when registering natives for a managed subclass; renaming one
		// side breaks the link.
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			// Built lazily on first request. JNINativeWrapper.CreateDelegate wraps n_AttachTo so
			// that managed exceptions thrown inside it are caught and passed back to Java, rather
			// than unwinding through native frames.
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Called from Java when attachTo is dispatched to a managed object: jnienv is the JNI
		// environment, native__this the Java object, and native_services the argument.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			// DoNotTransfer because these references belong to the native call and must not be
			// released by the wrapper; GetObject returns the existing managed peer for the Java
			// object.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestPointProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null services argument arrives as IntPtr.Zero and becomes a null managed
			// container.
			var __services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the managed subclass's AttachTo override is the code that runs.
			__this.AttachTo (__services);
		}
#pragma warning restore 0169

		// Cached delegate for Java detach calls, filled on first use by the handler below.
		static Delegate cb_detach;
#pragma warning disable 0169
		// Matches the handler name given in Detach's Register attribute.
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		// Java's entry point for detach on a managed object; it only needs the environment and the
		// object itself.
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestPointProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Detach override of the resolved instance.
			__this.Detach ();
		}
#pragma warning restore 0169

		// Cached delegate for the setNearestHorizontalPointResult callback.
		static Delegate cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF;
#pragma warning disable 0169
		// Named as in the Register attribute of SetNearestHorizontalPointResult, so registration
		// can locate it.
		static Delegate GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler ()
		{
			if (cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF == null)
				cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_SetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF);
			return cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF;
		}

		// Receives the HitTestInfo reference plus the two raw floats x and y; floats cross JNI by
		// value and need no conversion.
		static void n_SetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y)
		{
			// Resolves the existing managed peer without taking ownership of the Java reference.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestPointProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			// The managed method is abstract at this level, so on any instance reached here this
			// call runs a subclass implementation.
			__this.SetNearestHorizontalPointResult (__hitTestResult, x, y);
		}
#pragma warning restore 0169

		// Cached delegate for the setNearestPoint2D callback, created on first request.
		static Delegate cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
#pragma warning disable 0169
		// Named as in the Register attribute of SetNearestPoint2D.
		static Delegate GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler ()
		{
			if (cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF == null)
				cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF);
			return cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		}

		// Receives the HitTestInfo reference, x, y and hitTestRadius in the order the JNI
		// signature lists them.
		static void n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y, float hitTestRadius)
		{
			// Resolves this object's managed peer with DoNotTransfer, as the reference belongs to
			// the native call.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestPointProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			// As with the horizontal callback, the abstract method means a subclass implementation
			// always runs.
			__this.SetNearestPoint2D (__hitTestResult, x, y, hitTestRadius);
		}
#pragma warning restore 0169

		// Maps this managed type to its Java class name; new hides the inherited static, so every
		// field and method lookup in this class resolves against the NearestPointProviderBase Java
		// class.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestPointProviderBase", typeof (NearestPointProviderBase));
		// Handle of the Java class reference that _members holds.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's table makes inherited Java.Lang.Object code perform its JNI calls
		// against this class, not a base class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this tells the runtime which Java class and managed type
		// this level stands for, which it compares with the runtime type when choosing virtual or
		// nonvirtual calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed type registered in _members, here NearestPointProviderBase.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object, with transfer saying whether this wrapper takes over the
		// reference. The public constructors chain here with IntPtr.Zero before creating their
		// Java object.
		protected NearestPointProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Concrete type registered under the same Java class name, used by the runtime when a Java
	/// object of this abstract class must be shown to managed code without a more specific managed
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestPointProviderBase", DoNotGenerateAcw=true)]
	internal class NearestPointProviderBaseInvoker : NearestPointProviderBase {

		/// <summary>
		/// Only the handle constructor exists, so this type can wrap existing Java objects but
		/// never creates one.
		/// </summary>
		public NearestPointProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table for the same Java class, keyed to this managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestPointProviderBase", typeof (NearestPointProviderBaseInvoker));

		/// <summary>
		/// Makes inherited calls use the table declared in this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type, so the runtime treats instances of it as the declared type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='setNearestHorizontalPointResult' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setNearestHorizontalPointResult", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V", "GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler")]
		public override unsafe void SetNearestHorizontalPointResult (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y)
		{
			// Same id as the abstract declaration, targeting the Java method that takes one
			// HitTestInfo and two floats.
			const string __id = "setNearestHorizontalPointResult.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V";
			// Slots follow the signature order. For info, x 12.5 and y 40, slot 0 holds info's
			// handle, slot 1 holds 12.5f and slot 2 holds 40f.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			// InvokeAbstractVoidMethod always dispatches virtually, because there is no Java body
			// at this level to call nonvirtually; the Java object's own implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps hitTestResult reachable until the JNI call returns; otherwise the wrapper
			// could be collected during the call and its handle released while Java still uses the
			// argument.
			GC.KeepAlive (hitTestResult);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestPointProviderBase']/method[@name='setNearestPoint2D' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public override unsafe void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius)
		{
			const string __id = "setNearestPoint2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V";
			// Four slots for the HitTestInfo;FFF signature. For info, 10, 20 and radius 5, the
			// slots hold info's handle, then 10f, 20f and 5f.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (hitTestRadius);
			// Virtual dispatch to the Java object's implementation, as for the horizontal method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Holds the argument wrapper alive across the call, as above.
			GC.KeepAlive (hitTestResult);
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestStackedColumnPointProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestStackedColumnPointProvider", DoNotGenerateAcw=true)]
	public class NearestStackedColumnPointProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestXPointProviderBase {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestStackedColumnPointProvider']/constructor[@name='NearestStackedColumnPointProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NearestStackedColumnPointProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base chain through NearestXPointProviderBase's handle constructor leaves Handle
			// zero for a plain construction, so the Java object is created below; a non-zero
			// handle means one is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor that takes no arguments, so a null argument array is
			// passed to both creation steps.
			const string __id = "()V";
			{
				// GetType() lets a managed subclass of this class create a Java object of its own
				// registered class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binds the new object's local reference to this wrapper before the Java
				// constructor runs.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestStackedColumnPointProvider']/method[@name='setNearestPoint2D' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public override unsafe void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius)
		{
			// Supplies a body for the SetNearestPoint2D that NearestXPointProviderBase leaves
			// abstract, by calling this class's Java implementation.
			const string __id = "setNearestPoint2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (hitTestRadius);
			// Virtual when the instance is exactly this type; a managed subclass calling base
			// reaches this class's Java body nonvirtually instead of re-entering its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument wrapper alive until the Java call has returned.
			GC.KeepAlive (hitTestResult);
		}
		/// <summary>
		/// Hides the inherited cache, so this class's connector is bound to its own n_ method,
		/// which looks up a NearestStackedColumnPointProvider peer.
		/// </summary>
		static Delegate cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
#pragma warning disable 0169
		/// <summary>
		/// Named as in this class's SetNearestPoint2D Register attribute.
		/// </summary>
		static Delegate GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler ()
		{
			if (cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF == null)
				cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF);
			return cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		}

		/// <summary>
		/// Java's entry for setNearestPoint2D on managed subclasses of this class.
		/// </summary>
		static void n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y, float hitTestRadius)
		{
			// Resolving the peer as NearestStackedColumnPointProvider assumes the Java object is
			// bound to an instance of this class or a subclass.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestStackedColumnPointProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a further managed override runs if one exists, otherwise the
			// wrapper above.
			__this.SetNearestPoint2D (__hitTestResult, x, y, hitTestRadius);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed to the NearestStackedColumnPointProvider Java class, hiding the
		/// tables of its base classes.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestStackedColumnPointProvider", typeof (NearestStackedColumnPointProvider));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class of this level, used with ThresholdType in dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected NearestStackedColumnPointProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestUniformHeatmapPointProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestUniformHeatmapPointProvider", DoNotGenerateAcw=true)]
	public class NearestUniformHeatmapPointProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestPointProviderBase {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestUniformHeatmapPointProvider']/constructor[@name='NearestUniformHeatmapPointProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NearestUniformHeatmapPointProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound; otherwise the no-argument Java
			// constructor runs below.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			{
				// Creation uses the runtime type, so managed subclasses get their own registered
				// Java class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Links the wrapper to its Java object before the Java constructor completes.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestUniformHeatmapPointProvider']/method[@name='setNearestHorizontalPointResult' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setNearestHorizontalPointResult", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V", "GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler")]
		public override unsafe void SetNearestHorizontalPointResult (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y)
		{
			// Calls this class's Java setNearestHorizontalPointResult, which implements the method
			// left abstract in NearestPointProviderBase.
			const string __id = "setNearestHorizontalPointResult.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			// Virtual dispatch for an instance of exactly this type, nonvirtual from a managed
			// subclass, so a base call from an override does not loop back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps hitTestResult alive until the Java call returns.
			GC.KeepAlive (hitTestResult);
		}
		/// <summary>
		/// Hides the base class cache so this class's horizontal connector points at its own n_
		/// method.
		/// </summary>
		static Delegate cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF;
#pragma warning disable 0169
		static Delegate GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler ()
		{
			if (cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF == null)
				cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_SetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF);
			return cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF;
		}

		/// <summary>
		/// Java's entry for setNearestHorizontalPointResult on managed subclasses of this class.
		/// </summary>
		static void n_SetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y)
		{
			// Looks up the peer as NearestUniformHeatmapPointProvider, without taking over the
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestUniformHeatmapPointProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			__this.SetNearestHorizontalPointResult (__hitTestResult, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestUniformHeatmapPointProvider']/method[@name='setNearestPoint2D' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public override unsafe void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius)
		{
			// Calls this class's Java setNearestPoint2D, the second method left abstract in
			// NearestPointProviderBase.
			const string __id = "setNearestPoint2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (hitTestRadius);
			// Same virtual-or-nonvirtual rule as the horizontal method, so a base call from a
			// managed override does not re-enter the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the argument wrapper alive across the call.
			GC.KeepAlive (hitTestResult);
		}
		/// <summary>
		/// Separate cache for the 2D callback, hiding the one declared in NearestPointProviderBase.
		/// </summary>
		static Delegate cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
#pragma warning disable 0169
		static Delegate GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler ()
		{
			if (cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF == null)
				cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF);
			return cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		}

		/// <summary>
		/// Java's entry for setNearestPoint2D on managed subclasses; the argument order follows the
		/// HitTestInfo;FFF signature.
		/// </summary>
		static void n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y, float hitTestRadius)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestUniformHeatmapPointProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			__this.SetNearestPoint2D (__hitTestResult, x, y, hitTestRadius);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the NearestUniformHeatmapPointProvider Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestUniformHeatmapPointProvider", typeof (NearestUniformHeatmapPointProvider));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the public constructor also chains here with IntPtr.Zero.
		/// </summary>
		protected NearestUniformHeatmapPointProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestXPointProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestXPointProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XSeriesRenderPassData"})]
	public abstract class NearestXPointProviderBase : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestPointProviderBase {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestXPointProviderBase']/constructor[@name='NearestXPointProviderBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe NearestXPointProviderBase (global::Java.Lang.Class seriesRenderPassDataType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors, which keeps one Java object per
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor taking one java.lang.Class.
			const string __id = "(Ljava/lang/Class;)V";
			{
				var __argv = stackalloc JniArgumentValue [1];
				 // A null class argument is sent as Java null.
				 __argv [0] = new JniArgumentValue ((seriesRenderPassDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesRenderPassDataType).Handle);
				// Runtime type decides which Java class is instantiated, so concrete subclasses
				// such as NearestStackedColumnPointProvider can chain here.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __argv);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __argv);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestXPointProviderBase']/method[@name='setNearestHorizontalPointResult' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setNearestHorizontalPointResult", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V", "GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler")]
		public override unsafe void SetNearestHorizontalPointResult (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y)
		{
			// Implements only the horizontal method; SetNearestPoint2D stays abstract here, and
			// concrete subclasses must supply it.
			const string __id = "setNearestHorizontalPointResult.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			// Virtual or nonvirtual by the same rule used elsewhere, so a managed subclass calling
			// base reaches this class's Java body.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		// Cache for the horizontal connector at this level, hiding the one in
		// NearestPointProviderBase.
		static Delegate cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF;
#pragma warning disable 0169
		static Delegate GetSetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFHandler ()
		{
			if (cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF == null)
				cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_SetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF);
			return cb_setNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF;
		}

		// Java's entry for setNearestHorizontalPointResult on managed subclasses of
		// NearestXPointProviderBase.
		static void n_SetNearestHorizontalPointResult_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y)
		{
			// Resolves the peer as NearestXPointProviderBase, the type that declares this
			// override.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestXPointProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override of the horizontal method runs if present.
			__this.SetNearestHorizontalPointResult (__hitTestResult, x, y);
		}
#pragma warning restore 0169

		// Member table for the NearestXPointProviderBase Java class, separate from the tables of
		// its base and subclasses.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestXPointProviderBase", typeof (NearestXPointProviderBase));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; the handle-passing constructors of subclasses chain here.
		protected NearestXPointProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
#pragma warning restore 1591
