/*
 * Exposes a Java pie chart tooltip behavior class, and the tooltip layout view nested in it, to C#
 * as managed peer objects. Most members forward to the Java method with the same JNI signature
 * through the shared _members table. Object arguments are passed as JNI handles, and returned
 * handles are wrapped as managed objects. In the other direction, the static n_ methods are JNI
 * entry points. When Java calls an overridable method, the runtime asks the handler named in that
 * method's Register attribute for a cached delegate, which resolves the managed instance and calls
 * its virtual member. This is how C# subclasses can override Java behavior.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IPieChartModifier"})]
	public partial class PieChartTooltipBehavior : global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase {

		// Cached callback delegates, one for each Java method that managed subclasses may
		// override. Each starts null and is filled by its Get...Handler method the first time the
		// runtime asks for it, then reused.
		static Delegate cb_getTooltipPosition;
		static Delegate cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
		static Delegate cb_createTooltip_Landroid_content_Context_;
		static Delegate cb_createTooltipLayout_Landroid_content_Context_;
		static Delegate cb_onObservableSeriesDrasticallyChanged;
		// The FF suffix is the JNI signature of updateTooltip(float, float). It separates this
		// callback from the IAction2 overload, which has no callback.
		static Delegate cb_updateTooltip_FF;
	
		// Casts the untyped argument to IPieRenderableSeries and dispatches to the overload taking
		// that type. A non-null argument that does not implement the interface throws
		// InvalidCastException here.
		public override global::Java.Lang.Object Func (global::Java.Lang.Object renderableSeries)
		{
			return (global::Java.Lang.Object) Func ((global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries) renderableSeries);
		}

		// Hides the base class's class_ref with the JNI class reference held in this type's own
		// _members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// These overrides report this class's Java type and managed type to the runtime. The
		// runtime uses them when deciding how to dispatch calls on instances of managed
		// subclasses.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object handle that already exists; transfer states whether this wrapper
		// takes over the reference. The runtime uses this constructor when a Java instance reaches
		// managed code, for example through GetObject.
		protected PieChartTooltipBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/constructor[@name='PieChartTooltipBehavior' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/Class;I)V", "")]
		public unsafe PieChartTooltipBehavior (global::Java.Lang.Class modifierType, int tooltipContainerLayoutResId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the Java side is constructing this object. In that
			// case a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: a Class and an int, returning void.
			const string __id = "(Ljava/lang/Class;I)V";
			// The argument buffer lives on the stack and is valid only for the duration of this
			// constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null modifierType is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			__args [1] = new JniArgumentValue (tooltipContainerLayoutResId);
			// Allocation passes GetType() so that a managed subclass gets its matching Java class.
			// SetHandle must bind the new local reference to this instance before
			// FinishCreateInstance runs the Java constructor. That order lets callbacks made
			// during construction find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only the raw handle went to Java, so this keeps modifierType from being collected
			// before the call has finished.
			global::System.GC.KeepAlive (modifierType);
		}

		// Lazily creates and caches the delegate that Java uses to reach a managed override of
		// getTooltipPosition.
		static Delegate GetGetTooltipPositionHandler ()
		{
			if (cb_getTooltipPosition == null)
				cb_getTooltipPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltipPosition);
			return cb_getTooltipPosition;
		}

		static IntPtr n_GetTooltipPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this; the wrapper
			// only borrows it.
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference, which the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.TooltipPosition);
		}

		static Delegate GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler ()
		{
			if (cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ == null)
				cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_);
			return cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
		}

		static void n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipPosition)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming TooltipPosition handle is borrowed the same way before it is handed to
			// the managed setter.
			global::SciChart.Charting.Modifiers.TooltipPosition tooltipPosition = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (native_tooltipPosition, JniHandleOwnership.DoNotTransfer);
			__this.TooltipPosition = tooltipPosition;
		}

		public virtual unsafe global::SciChart.Charting.Modifiers.TooltipPosition TooltipPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='getTooltipPosition' and count(parameter)=0]"
			[Register ("getTooltipPosition", "()Lcom/scichart/charting/modifiers/TooltipPosition;", "GetGetTooltipPositionHandler")]
			get {
				const string __id = "getTooltipPosition.()Lcom/scichart/charting/modifiers/TooltipPosition;";
		
				// The getter takes no arguments, so null is passed instead of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take ownership of the local reference
				// returned by Java, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='setTooltipPosition' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.modifiers.TooltipPosition']]"
			[Register ("setTooltipPosition", "(Lcom/scichart/charting/modifiers/TooltipPosition;)V", "GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler")]
			set {
				const string __id = "setTooltipPosition.(Lcom/scichart/charting/modifiers/TooltipPosition;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null clears the Java-side position by passing a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the JNI call has used its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate GetCreateTooltip_Landroid_content_Context_Handler ()
		{
			if (cb_createTooltip_Landroid_content_Context_ == null)
				cb_createTooltip_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTooltip_Landroid_content_Context_);
			return cb_createTooltip_Landroid_content_Context_;
		}

		// Entry point for Java's createTooltip. It lets a managed override supply the
		// ITooltipContainer.
		static IntPtr n_CreateTooltip_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTooltip (context));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='createTooltip' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createTooltip", "(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/ITooltipContainer;", "GetCreateTooltip_Landroid_content_Context_Handler")]
		protected virtual unsafe global::SciChart.Charting.Modifiers.Behaviors.ITooltipContainer CreateTooltip (global::Android.Content.Context context)
		{
			const string __id = "createTooltip.(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/ITooltipContainer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Invoked virtually, so a Java subclass's createTooltip runs if one exists.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned container wraps a reference that this wrapper now owns. A null Java
			// result becomes a null managed result.
			var __ret = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ITooltipContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __ret;
		}

		static Delegate GetCreateTooltipLayout_Landroid_content_Context_Handler ()
		{
			if (cb_createTooltipLayout_Landroid_content_Context_ == null)
				cb_createTooltipLayout_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTooltipLayout_Landroid_content_Context_);
			return cb_createTooltipLayout_Landroid_content_Context_;
		}

		// Entry point for Java's createTooltipLayout, routed to a managed override when one
		// exists.
		static IntPtr n_CreateTooltipLayout_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTooltipLayout (context));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='createTooltipLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createTooltipLayout", "(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior$PieChartTooltipLayout;", "GetCreateTooltipLayout_Landroid_content_Context_Handler")]
		protected virtual unsafe global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior.PieChartTooltipLayout CreateTooltipLayout (global::Android.Content.Context context)
		{
			const string __id = "createTooltipLayout.(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior$PieChartTooltipLayout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is typed as the nested PieChartTooltipLayout peer defined at the end of
			// this class.
			var __ret = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior.PieChartTooltipLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __ret;
		}

		static Delegate GetOnObservableSeriesDrasticallyChangedHandler ()
		{
			if (cb_onObservableSeriesDrasticallyChanged == null)
				cb_onObservableSeriesDrasticallyChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnObservableSeriesDrasticallyChanged);
			return cb_onObservableSeriesDrasticallyChanged;
		}

		// Called from Java when the observed series collection changes as a whole. It dispatches
		// to the managed override.
		static void n_OnObservableSeriesDrasticallyChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnObservableSeriesDrasticallyChanged ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='onObservableSeriesDrasticallyChanged' and count(parameter)=0]"
		[Register ("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
		protected override unsafe void OnObservableSeriesDrasticallyChanged ()
		{
			const string __id = "onObservableSeriesDrasticallyChanged.()V";
		
			// Runs the Java implementation with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='updateTooltip' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Action2']]"
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;)V", "")]
		protected unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 hitTestMethod)
		{
			const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The double cast requires hitTestMethod to be a Java.Lang.Object at runtime; a purely
			// managed IAction2 throws InvalidCastException.
			__args [0] = new JniArgumentValue ((hitTestMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Common.IAction2) hitTestMethod).Handle);
			// InvokeNonvirtualVoidMethod always runs this class's Java updateTooltip, even for
			// subclass instances.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (hitTestMethod);
		}

		static Delegate GetUpdateTooltip_FFHandler ()
		{
			if (cb_updateTooltip_FF == null)
				cb_updateTooltip_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_UpdateTooltip_FF);
			return cb_updateTooltip_FF;
		}

		// Coordinates arrive as plain floats, so only the instance handle needs to be resolved.
		static void n_UpdateTooltip_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTooltip (x, y);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior']/method[@name='updateTooltip' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("updateTooltip", "(FF)V", "GetUpdateTooltip_FFHandler")]
		protected virtual unsafe void UpdateTooltip (float x, float y)
		{
			const string __id = "updateTooltip.(FF)V";
			// Both floats are packed in order x, y to match the (FF)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Binds the Java class name to this managed type. Every JNI lookup in this class passes
		// through this table, keyed by strings of the form name.signature. For example,
		// "updateTooltip.(FF)V" means two floats in and void out.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior", typeof (PieChartTooltipBehavior));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior.PieChartTooltipLayout']"
		[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior$PieChartTooltipLayout", DoNotGenerateAcw=true)]
		protected internal class PieChartTooltipLayout : global::SciChart.Charting.Visuals.Layout.CanvasViewContainer {

			/// <summary>
			/// Hides the inherited class_ref so this nested type resolves to its own Java class,
			/// not the layout base class.
			/// </summary>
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
			/// Wraps an existing Java layout handle. This is how CreateTooltipLayout results become
			/// managed objects.
			/// </summary>
			protected PieChartTooltipLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehavior.PieChartTooltipLayout']/constructor[@name='PieChartTooltipBehavior.PieChartTooltipLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe PieChartTooltipLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: no second Java view is created if the Java
				// side already supplied one.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/content/Context;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Android context is passed as a handle, or as a null reference if context is
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same order as the outer constructor: allocate, bind the handle to this instance,
				// then run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				global::System.GC.KeepAlive (context);
			}

			/// <summary>
			/// Peer table for the nested Java class. The $ in the name is JNI notation for a nested
			/// class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior$PieChartTooltipLayout", typeof (PieChartTooltipLayout));
		}
	}
}
