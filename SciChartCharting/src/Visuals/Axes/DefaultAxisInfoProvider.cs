/*
 * Wraps the Java DefaultAxisInfoProvider class so managed code can create it, use it as an
 * IAxisInfoProvider and IAttachable, and subclass it. Calls from C# go through the shared _members
 * table, where each method is looked up by its JNI signature string. AxisInfo, IsAttached,
 * AttachTo, Detach and GetAxisTooltipInternal also have static n_ callbacks, through which Java
 * calls reach a managed override. AxisTooltip and GetAxisTooltip are invoked non-virtually and
 * have no registered callback, so they always run the Java implementation. The Axis property reads
 * and writes a Java field directly instead of calling a method.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using SciChart.Core;

namespace SciChart.Charting.Visuals.Axes
{
	[Register ("com/scichart/charting/visuals/axes/DefaultAxisInfoProvider", DoNotGenerateAcw=true)]
	public class DefaultAxisInfoProvider : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IAxisInfoProvider, global::SciChart.Core.Framework.IAttachable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/field[@name='axis']"
		[Register ("axis")]
		protected global::SciChart.Charting.Visuals.Axes.IAxis Axis {
			// Reads the Java "axis" field by its name and type signature. Wrapping with
			// TransferLocalRef frees the local reference the read produced, and a null field comes
			// back as null.
			get {
				const string __id = "axis.Lcom/scichart/charting/visuals/axes/IAxis;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores value into the Java "axis" field. A null value converts to a zero handle,
			// which sets the field to null.
			set {
				const string __id = "axis.Lcom/scichart/charting/visuals/axes/IAxis;";
				// Creates a local reference that JNI can store. Java's field keeps its own
				// reference once SetValue returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deletes the temporary local reference even if SetValue throws, so repeated
					// sets do not fill the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class JNI table for the Java DefaultAxisInfoProvider class. Every field access and
		/// call in this type resolves its ID here by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/DefaultAxisInfoProvider", typeof (DefaultAxisInfoProvider));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table; it hides
		/// Java.Lang.Object's value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited Java.Lang.Object machinery at this class's table, not the base one.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class the runtime compares against when binding this type, paired with
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exact managed type of this wrapper; a managed subclass differs from it, which marks it
		/// as needing its own Java peer.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object by handle without constructing a new one; ownership
		/// follows transfer.
		/// </summary>
		protected DefaultAxisInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/constructor[@name='DefaultAxisInfoProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultAxisInfoProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java built the object and activated this managed
			// peer. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts construction of the Java peer for the runtime type, passing no arguments
			// because the signature "()V" takes none.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds and takes ownership of the new local reference before the Java constructor
			// runs in FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Lazily built delegate that Java uses to call getAxisInfo on a managed subclass; it is
		/// cached after the first request.
		/// </summary>
		static Delegate cb_getAxisInfo;
#pragma warning disable 0169
		static Delegate GetGetAxisInfoHandler ()
		{
			if (cb_getAxisInfo == null)
				cb_getAxisInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAxisInfo);
			return cb_getAxisInfo;
		}

		/// <summary>
		/// Java-side call into AxisInfo. The this-reference is borrowed (DoNotTransfer), and the
		/// possibly overridden result is returned as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAxisInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AxisInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::SciChart.Charting.Visuals.Axes.AxisInfo AxisInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='getAxisInfo' and count(parameter)=0]"
			[Register ("getAxisInfo", "()Lcom/scichart/charting/visuals/axes/AxisInfo;", "GetGetAxisInfoHandler")]
			get {
				const string __id = "getAxisInfo.()Lcom/scichart/charting/visuals/axes/AxisInfo;";
				// Runs Java's getAxisInfo and wraps the result, releasing the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Non-virtual call to Java's no-argument getAxisTooltip. A Java subclass override is not
		/// dispatched, and this property is not virtual in C#, so it always yields the Java base
		/// behaviour.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.Axes.IAxisTooltip AxisTooltip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='getAxisTooltip' and count(parameter)=0]"
			[Register ("getAxisTooltip", "()Lcom/scichart/charting/visuals/axes/IAxisTooltip;", "GetGetAxisTooltipHandler")]
			get {
				const string __id = "getAxisTooltip.()Lcom/scichart/charting/visuals/axes/IAxisTooltip;";
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate behind Java's calls to isAttached on managed subclasses.
		/// </summary>
		static Delegate cb_isAttached;
#pragma warning disable 0169
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		/// <summary>
		/// Returns the managed IsAttached value to Java; a bool needs no reference handling.
		/// </summary>
		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAttached;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				// Asks the Java object whether it is attached; the boolean result is returned as
				// is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed AttachTo override.
		/// </summary>
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Java entry point for attachTo. The service container is wrapped as a borrowed reference
		/// and passed to the virtual AttachTo.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null container is forwarded to Java as a null reference; no check is made
				// here.
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps services reachable until the Java call has finished with its handle.
				GC.KeepAlive (services);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed Detach override.
		/// </summary>
		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Java entry point for detach; it resolves the managed instance and calls its virtual
		/// Detach.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			// Invokes Java's detach with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='getAxisTooltip' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getAxisTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/axes/IAxisTooltip;", "")]
		public unsafe global::SciChart.Charting.Visuals.Axes.IAxisTooltip GetAxisTooltip (global::Java.Lang.Class modifierType)
		{
			// Non-virtual call to the Java getAxisTooltip overload that takes a modifier class.
			// Its Register entry names no handler, so Java never calls back into C# for it.
			const string __id = "getAxisTooltip.(Ljava/lang/Class;)Lcom/scichart/charting/visuals/axes/IAxisTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null modifierType reaches Java as a null Class reference.
				__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				// The result is wrapped and its local reference freed, and modifierType is kept
				// alive for the call.
				var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				GC.KeepAlive (modifierType);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed override of GetAxisTooltipInternal.
		/// </summary>
		static Delegate cb_getAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_Handler ()
		{
			if (cb_getAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_ == null)
				cb_getAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_);
			return cb_getAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java entry point for getAxisTooltipInternal. All three arguments are borrowed references
		/// wrapped with DoNotTransfer, and the override's tooltip is returned as a new local
		/// reference owned by Java.
		/// </summary>
		static IntPtr n_GetAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_axisInfo, IntPtr native_modifierType)
		{
			global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DefaultAxisInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.AxisInfo axisInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (native_axisInfo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAxisTooltipInternal (context, axisInfo, modifierType));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DefaultAxisInfoProvider']/method[@name='getAxisTooltipInternal' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.axes.AxisInfo'] and parameter[3][@type='java.lang.Class']]"
		[Register ("getAxisTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/axes/AxisInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/axes/IAxisTooltip;", "GetGetAxisTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_axes_AxisInfo_Ljava_lang_Class_Handler")]
		protected virtual unsafe global::SciChart.Charting.Visuals.Axes.IAxisTooltip GetAxisTooltipInternal (global::Android.Content.Context context, global::SciChart.Charting.Visuals.Axes.AxisInfo axisInfo, global::Java.Lang.Class modifierType)
		{
			// Signature string for the three-argument Java method, used to look up its ID in
			// _members.
			const string __id = "getAxisTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/axes/AxisInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/axes/IAxisTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((axisInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisInfo).Handle);
				__args [2] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				// Virtual Java call. For a managed subclass it targets the Java
				// DefaultAxisInfoProvider method directly, so base.GetAxisTooltipInternal from an
				// override runs the Java code rather than re-entering the override.
				var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Each argument stays alive until Java has returned, since only raw handles were
				// passed.
				GC.KeepAlive (context);
				GC.KeepAlive (axisInfo);
				GC.KeepAlive (modifierType);
			}
		}

	}
}
