/*
 * Wraps a Java logarithmic range-calculation helper for .NET through JNI, so managed code can
 * create one and call its growBy method. The static _members table maps this type to its Java
 * class and resolves the constructor and method IDs. Java calls into growBy arrive through
 * n_GrowBy, which wraps the raw handles as managed objects and calls the virtual GrowBy. Unless a
 * managed subclass overrides it, GrowBy forwards the call back to the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes.RangeCalculators
{
	[global::Android.Runtime.Register("com/scichart/charting/visuals/axes/rangeCalculators/LogarithmicRangeCalculationHelper", DoNotGenerateAcw=true)]
	public class LogarithmicRangeCalculationHelper : global::SciChart.Charting.Visuals.Axes.RangeCalculators.NumericRangeCalculationHelper {
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected LogarithmicRangeCalculationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "()V", "")]
		public LogarithmicRangeCalculationHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached when the Java object was created first, so returning
			// here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created as its own Java class
			// rather than as this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference before the Java constructor
			// runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_;
		/// <summary>
		/// The delegate is built once and cached in the static field, so every registration of the
		/// native growBy reuses the same instance.
		/// </summary>
		static Delegate GetGrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ == null)
				cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_);
			return cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_;
		}

		static void n_GrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range, IntPtr native_growBy)
		{
			// DoNotTransfer is used because the JNI caller still owns these handles, so the
			// wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.LogarithmicRangeCalculationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var range = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_range, JniHandleOwnership.DoNotTransfer);
			var growBy = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_growBy, JniHandleOwnership.DoNotTransfer);
			__this.GrowBy (range, growBy);
		}

		[Register ("growBy", "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;)V", "GetGrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Handler")]
		protected override unsafe void GrowBy (global::SciChart.Data.Model.IRange range, global::SciChart.Data.Model.IRange growBy)
		{
			const string __id = "growBy.(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			// A null range is passed to Java as a zero handle.
			__args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			__args [1] = new JniArgumentValue ((growBy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) growBy).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// These calls keep range and growBy, and so their Java references, from being
			// collected before the JNI call returns.
			GC.KeepAlive (range);
			GC.KeepAlive (growBy);
		}

		/// <summary>
		/// Shared by class_ref, the constructor and GrowBy to look up the Java class and its
		/// members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/rangeCalculators/LogarithmicRangeCalculationHelper", typeof (LogarithmicRangeCalculationHelper));
	}
}
