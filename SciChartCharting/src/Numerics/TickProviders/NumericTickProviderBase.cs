/*
 * Declares the abstract Java NumericTickProviderBase for managed code, sitting between
 * DeltaTickProvider and concrete providers. It is paired with NumericTickProviderBaseInvoker, a
 * concrete subclass that can wrap a Java object whose closest known managed type is this abstract
 * class. Apart from construction and peer lookup, the abstract class adds no members. The invoker
 * supplies UpdateTicks by passing each call on to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='NumericTickProviderBase']"
	[Register ("com/scichart/charting/numerics/tickProviders/NumericTickProviderBase", DoNotGenerateAcw=true)]
	public abstract class NumericTickProviderBase : global::SciChart.Charting.Numerics.TickProviders.DeltaTickProvider {
		/// <summary>
		/// With new, lookups and class_ref resolve against NumericTickProviderBase, not its base
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/NumericTickProviderBase", typeof (NumericTickProviderBase));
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

		protected NumericTickProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		protected unsafe NumericTickProviderBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, construction stops here and no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = null;
				// Because the class is abstract, GetType() is always a subclass, and that
				// subclass's Java class is the one instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='NumericTickProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickProviders/NumericTickProviderBase", DoNotGenerateAcw=true)]
	internal class NumericTickProviderBaseInvoker : NumericTickProviderBase {

		/// <summary>
		/// Uses plain JniPeerMembers for the abstract Java class, recorded against the invoker's
		/// managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/tickProviders/NumericTickProviderBase", typeof (NumericTickProviderBaseInvoker));

		/// <summary>
		/// The invoker's only constructor; it wraps an existing handle and never creates a Java
		/// object.
		/// </summary>
		public NumericTickProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='NumericTickProviderBase']/method[@name='updateTicks' and count(parameter)=2 and parameter[1][@type='com.scichart.core.model.DoubleValues'] and parameter[2][@type='com.scichart.core.model.DoubleValues']]"
		[Register ("updateTicks", "(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler")]
		protected override unsafe void UpdateTicks (global::SciChart.Core.Model.DoubleValues minorTicks, global::SciChart.Core.Model.DoubleValues majorTicks)
		{
			const string __id = "updateTicks.(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((minorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorTicks).Handle);
			__args [1] = new JniArgumentValue ((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle);
			// InvokeAbstractVoidMethod always dispatches virtually, because the abstract Java
			// method has no body to call directly; the call reaches the implementation of whatever
			// class the handle belongs to.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until the Java call returns.
			GC.KeepAlive (minorTicks);
			GC.KeepAlive (majorTicks);
		}

	}

}
