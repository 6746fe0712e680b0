/*
 * Binds the Java TooltipBehavior class to .NET, so its members can be used from managed code.
 * Calls go in two directions. Managed calls reach Java through the shared _members object, which
 * invokes the named JNI method with arguments packed into stack-allocated JniArgumentValue arrays.
 * Java calls on overridable methods come back to managed code through static n_ callbacks. Each
 * callback is wrapped in a delegate that is cached in a static field and returned by the handler
 * method named in that member's Register attribute. Object arguments are kept alive with
 * GC.KeepAlive until their JNI call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors
{
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/TooltipBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IChartModifier"})]
	public partial class TooltipBehavior : global::SciChart.Charting.Modifiers.Behaviors.TooltipBehaviorBase {
		// Casts the argument to IRenderableSeries and forwards it to the Func overload taking that
		// type, returning the result as a Java object; an argument that does not implement
		// IRenderableSeries throws InvalidCastException at the cast.
		public override global::Java.Lang.Object Func (Java.Lang.Object renderableSeries)
		{
			return (global::Java.Lang.Object) Func ((global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries) renderableSeries);
		}
		// JNI handle of the Java class, taken from _members; new hides the base class's own
		// class_ref.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The Java.Interop runtime uses the threshold class and type to recognise this exact class
		// when a call's target is a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when Java hands an existing instance to managed code; no new Java object is
		// created.
		protected TooltipBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Shared by every JNI call in this class, so the class name must match the Java class
		// exactly or the lookups fail.
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/TooltipBehavior", typeof (global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipBehavior']/constructor[@name='TooltipBehavior' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/Class;I)V", "")]
		public unsafe TooltipBehavior (global::Java.Lang.Class modifierType, int tooltipContainerLayoutResId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound when activated from Java, so no second Java object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;I)V";
			var __args = stackalloc JniArgumentValue [2];
			// A null modifierType becomes a null JNI reference; the layout resource id is passed
			// unchanged as a jint.
			__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			__args [1] = new JniArgumentValue (tooltipContainerLayoutResId);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Adopting the local reference before FinishCreateInstance gives the Java constructor
			// call a bound handle to run against.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps modifierType alive until the constructor call has used its handle.
			GC.KeepAlive (modifierType);
		}

		// Cached callback delegate, built once on first request, through which Java calls to
		// getTooltipPosition reach a managed override.
		static Delegate cb_getTooltipPosition;
#pragma warning disable 0169
		static Delegate GetGetTooltipPositionHandler ()
		{
			if (cb_getTooltipPosition == null)
				cb_getTooltipPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltipPosition);
			return cb_getTooltipPosition;
		}

		// Resolves the managed peer without taking ownership of the Java this reference, reads the
		// possibly overridden TooltipPosition, and returns it as a new local JNI reference for
		// Java to consume.
		static IntPtr n_GetTooltipPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TooltipPosition);
		}
#pragma warning restore 0169

		static Delegate cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
#pragma warning disable 0169
		static Delegate GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler ()
		{
			if (cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ == null)
				cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_);
			return cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
		}

		static void n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipPosition)
		{
			global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java TooltipPosition without taking ownership, because the
			// reference belongs to the calling Java frame.
			global::SciChart.Charting.Modifiers.TooltipPosition tooltipPosition = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (native_tooltipPosition, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a managed override of the setter run.
			__this.TooltipPosition = tooltipPosition;
		}
#pragma warning restore 0169

		// The getter invokes Java getTooltipPosition virtually and adopts the returned local
		// reference into a managed wrapper. The setter passes the value's handle, or null.
		public virtual unsafe global::SciChart.Charting.Modifiers.TooltipPosition TooltipPosition {
			[Register ("getTooltipPosition", "()Lcom/scichart/charting/modifiers/TooltipPosition;", "GetGetTooltipPositionHandler")]
			get {
				const string __id = "getTooltipPosition.()Lcom/scichart/charting/modifiers/TooltipPosition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTooltipPosition", "(Lcom/scichart/charting/modifiers/TooltipPosition;)V", "GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler")]
			set {
				const string __id = "setTooltipPosition.(Lcom/scichart/charting/modifiers/TooltipPosition;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java setter has read its handle.
				GC.KeepAlive (value);
			}
		}

		// Cached delegate routing Java createTooltip calls to a managed CreateTooltip override.
		static Delegate cb_createTooltip_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCreateTooltip_Landroid_content_Context_Handler ()
		{
			if (cb_createTooltip_Landroid_content_Context_ == null)
				cb_createTooltip_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTooltip_Landroid_content_Context_);
			return cb_createTooltip_Landroid_content_Context_;
		}

		static IntPtr n_CreateTooltip_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a local JNI reference so Java receives an
			// ITooltipContainer it can use.
			return JNIEnv.ToLocalJniHandle (__this.CreateTooltip (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipBehavior']/method[@name='createTooltip' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createTooltip", "(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/ITooltipContainer;", "GetCreateTooltip_Landroid_content_Context_Handler")]
		protected virtual unsafe global::SciChart.Charting.Modifiers.Behaviors.ITooltipContainer CreateTooltip (global::Android.Content.Context context)
		{
			// Invokes Java createTooltip with the context handle, or null, and wraps the returned
			// local reference as an ITooltipContainer.
			const string __id = "createTooltip.(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/ITooltipContainer;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ITooltipContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Placed in finally so context stays reachable until the JNI call ends, even if
				// the call throws.
				GC.KeepAlive (context);
			}
		}

		// Cached delegate routing Java createTooltipLayout calls to a managed CreateTooltipLayout
		// override.
		static Delegate cb_createTooltipLayout_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCreateTooltipLayout_Landroid_content_Context_Handler ()
		{
			if (cb_createTooltipLayout_Landroid_content_Context_ == null)
				cb_createTooltipLayout_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTooltipLayout_Landroid_content_Context_);
			return cb_createTooltipLayout_Landroid_content_Context_;
		}

		static IntPtr n_CreateTooltipLayout_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Returns the managed TooltipLayout's handle as a new local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateTooltipLayout (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipBehavior']/method[@name='createTooltipLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createTooltipLayout", "(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/TooltipBehavior$TooltipLayout;", "GetCreateTooltipLayout_Landroid_content_Context_Handler")]
		protected virtual unsafe global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior.TooltipLayout CreateTooltipLayout (global::Android.Content.Context context)
		{
			// Invokes Java createTooltipLayout and wraps the returned reference as the
			// TooltipLayout peer.
			const string __id = "createTooltipLayout.(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/TooltipBehavior$TooltipLayout;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior.TooltipLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context alive until the call completes, including when it throws.
				GC.KeepAlive (context);
			}
		}

		// Cached delegate so Java onObservableSeriesDrasticallyChanged reaches a managed override.
		static Delegate cb_onObservableSeriesDrasticallyChanged;
#pragma warning disable 0169
		static Delegate GetOnObservableSeriesDrasticallyChangedHandler ()
		{
			if (cb_onObservableSeriesDrasticallyChanged == null)
				cb_onObservableSeriesDrasticallyChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnObservableSeriesDrasticallyChanged);
			return cb_onObservableSeriesDrasticallyChanged;
		}

		static void n_OnObservableSeriesDrasticallyChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so an override in a managed subclass runs instead
			// of only the Java body.
			__this.OnObservableSeriesDrasticallyChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipBehavior']/method[@name='onObservableSeriesDrasticallyChanged' and count(parameter)=0]"
		[Register ("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
		protected override unsafe void OnObservableSeriesDrasticallyChanged ()
		{
			// Calls the Java method virtually with no arguments, so no argument array is
			// allocated.
			const string __id = "onObservableSeriesDrasticallyChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipBehavior']/method[@name='updateTooltip' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Action2']]"
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;)V", "")]
		protected unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 hitTestMethod)
		{
			// Calls the Java updateTooltip overload with the Action2 hit-test callback. This
			// method is not virtual and its Register attribute has no handler, so Java calls never
			// reach managed code through it.
			const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((hitTestMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestMethod).Handle);
			// The nonvirtual invoke always runs TooltipBehavior's own Java implementation, even
			// when this is a subclass instance.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			// Keeps the callback object alive until Java has received its handle.
			GC.KeepAlive (hitTestMethod);
		}

		// Cached delegate routing Java updateTooltip(float, float) to managed code.
		static Delegate cb_updateTooltip_FF;
#pragma warning disable 0169
		static Delegate GetUpdateTooltip_FFHandler ()
		{
			if (cb_updateTooltip_FF == null)
				cb_updateTooltip_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_UpdateTooltip_FF);
			return cb_updateTooltip_FF;
		}

		static void n_UpdateTooltip_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the coordinates to the virtual UpdateTooltip, so a managed override sees
			// the same x and y.
			__this.UpdateTooltip (x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipBehavior']/method[@name='updateTooltip' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("updateTooltip", "(FF)V", "GetUpdateTooltip_FFHandler")]
		protected virtual unsafe void UpdateTooltip (float x, float y)
		{
			// Both coordinates go to Java as jfloat values; with no object arguments, no
			// GC.KeepAlive is needed afterwards.
			const string __id = "updateTooltip.(FF)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
