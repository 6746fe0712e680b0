using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Numerics.TickCoordinatesProviders;
using SciChart.Charting.Numerics.TickProviders;
using SciChart.Core.Model;
using SciChart.Data.Model;

namespace SciChart.Charting.Numerics.TickProviders
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/interface[@name='TickProvider']"
	[Register ("com/scichart/charting/numerics/tickProviders/TickProvider", DoNotGenerateAcw=true)]
	internal class TickProviderInvoker : global::SciChart.Charting.Numerics.TickProviders.TickProvider {
		/// <summary>
		/// The 'new' modifier hides the base table, so this wrapper's calls resolve against the
		/// Java TickProvider type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/tickProviders/TickProvider", typeof (TickProviderInvoker));

		/// <summary>
		/// Both the handle and its ownership flag pass straight to the base class. Unlike the
		/// interface wrapper, there is no instance-of check.
		/// </summary>
		public TickProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/interface[@name='TickProvider']/method[@name='updateTicks' and count(parameter)=2 and parameter[1][@type='com.scichart.core.model.DoubleValues'] and parameter[2][@type='com.scichart.core.model.DoubleValues']]"
		[Register ("updateTicks", "(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler")]
		protected override unsafe void UpdateTicks (global::SciChart.Core.Model.DoubleValues minorTicks, global::SciChart.Core.Model.DoubleValues majorTicks)
		{
			// Null lists are sent to Java as null. The abstract-style invoke dispatches virtually,
			// so the wrapped Java object's own updateTicks fills or updates the two lists it is
			// given.
			const string __id = "updateTicks.(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minorTicks == null ? IntPtr.Zero : ((global::Java.Lang.Object) minorTicks).Handle);
			__args [1] = new JniArgumentValue (majorTicks == null ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps both list wrappers alive until Java has returned, so their Java objects stay
			// reachable during the call.
			GC.KeepAlive (minorTicks);
			GC.KeepAlive (majorTicks);
		}
	}
}
