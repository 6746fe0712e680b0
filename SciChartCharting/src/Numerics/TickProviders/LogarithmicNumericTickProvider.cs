/*
 * Exposes the Java LogarithmicNumericTickProvider, a subclass of DeltaTickProvider, to managed
 * code. The public constructor creates a new Java object, while the protected one wraps an object
 * that already exists. UpdateTicks sends the minor and major tick lists to the Java updateTicks
 * method. When Java calls updateTicks itself, the static n_ method routes the call into the
 * managed UpdateTicks, so a managed override is reached from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='LogarithmicNumericTickProvider']"
	[Register ("com/scichart/charting/numerics/tickProviders/LogarithmicNumericTickProvider", DoNotGenerateAcw=true)]
	public class LogarithmicNumericTickProvider : global::SciChart.Charting.Numerics.TickProviders.DeltaTickProvider {
		/// <summary>
		/// Declared with new so that member lookups and class_ref resolve against this exact Java
		/// class, not against DeltaTickProvider.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/LogarithmicNumericTickProvider", typeof (LogarithmicNumericTickProvider));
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
		/// Wraps an existing Java instance; it creates no new Java object.
		/// </summary>
		protected LogarithmicNumericTickProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LogarithmicNumericTickProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = null;
				// Passing GetType() makes a managed subclass get an instance of its own registered
				// Java class. SetHandle takes over the returned local reference before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		static Delegate cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
#pragma warning disable 0169
		static Delegate GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler ()
		{
			if (cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ == null)
				cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_);
			return cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
		}

		static void n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minorTicks, IntPtr native_majorTicks)
		{
			// Resolves the peer of the Java this and of both tick lists without taking over their
			// references, then calls UpdateTicks virtually.
			global::SciChart.Charting.Numerics.TickProviders.LogarithmicNumericTickProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.LogarithmicNumericTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.DoubleValues minorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_minorTicks, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.DoubleValues majorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_majorTicks, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTicks (minorTicks, majorTicks);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='LogarithmicNumericTickProvider']/method[@name='updateTicks' and count(parameter)=2 and parameter[1][@type='com.scichart.core.model.DoubleValues'] and parameter[2][@type='com.scichart.core.model.DoubleValues']]"
		[Register ("updateTicks", "(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler")]
		protected override unsafe void UpdateTicks (global::SciChart.Core.Model.DoubleValues minorTicks, global::SciChart.Core.Model.DoubleValues majorTicks)
		{
			const string __id = "updateTicks.(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((minorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorTicks).Handle);
			__args [1] = new JniArgumentValue ((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle);
			// If this is exactly LogarithmicNumericTickProvider, the Java call is virtual; for a
			// managed subclass it is nonvirtual. That way an override calling base.UpdateTicks
			// reaches the Java body instead of looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both wrappers reachable until the Java call has returned, so their handles are
			// not released in the middle of the call.
			GC.KeepAlive (minorTicks);
			GC.KeepAlive (majorTicks);
		}

	}
}
