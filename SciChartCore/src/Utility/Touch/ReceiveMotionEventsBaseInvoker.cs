using System;
using Android.Runtime;
using Java.Interop;
			
namespace SciChart.Core.Utility.Touch {
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/ReceiveMotionEventsBase", DoNotGenerateAcw=true)]
	internal class ReceiveMotionEventsBaseInvoker : ReceiveMotionEventsBase {

		/// <summary>
		/// The only constructor; it just attaches an existing Java handle, so no Java object is
		/// ever created from this type.
		/// </summary>
		public ReceiveMotionEventsBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='getIsEnabled' and count(parameter)=0]"
		public override unsafe bool IsEnabled {
			[Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler")]
			get {
				const string __id = "getIsEnabled.()Z";
				
				// The abstract invoke dispatches virtually, so the result comes from the Java
				// object's own getIsEnabled rather than from a managed override.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='getReceiveHandledEvents' and count(parameter)=0]"
		public override unsafe bool ReceiveHandledEvents {
			[Register ("getReceiveHandledEvents", "()Z", "GetGetReceiveHandledEventsHandler")]
			get {
				const string __id = "getReceiveHandledEvents.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='onGenericMotion' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		public override unsafe void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			const string __id = "onGenericMotion.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null args value is sent as a null reference; a non-null one is passed by its
			// existing handle, so no local reference is created here.
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps args alive until the Java call returns so its handle cannot be released
			// mid-call.
			GC.KeepAlive (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='onTouch' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		public override unsafe void OnTouch (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			const string __id = "onTouch.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (args);
		}

		/// <summary>
		/// A plain JniPeerMembers bound to the invoker type, kept apart from the base class's
		/// XAPeerMembers table, supplies the method lookups used by every override here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/utility/touch/ReceiveMotionEventsBase", typeof (ReceiveMotionEventsBaseInvoker));
	}
}
