/*
 * Binds a Java abstract label provider class to a concrete managed type, so that a Java object of
 * that class or of an unbound subclass can be wrapped and used from C#. The one override forwards
 * its three arguments to the Java method through the shared peer-member table and returns the Java
 * double unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders
{
	[Register ("com/scichart/charting/numerics/labelProviders/CategoryLabelProviderBase", DoNotGenerateAcw=true)]
	internal class CategoryLabelProviderBaseInvoker : global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase
	{
		/// <summary>
		/// Per-class table of the Java class and method IDs; the properties and the call below read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/labelProviders/CategoryLabelProviderBase", typeof (CategoryLabelProviderBaseInvoker));

		public CategoryLabelProviderBaseInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		[Register ("updateBarTimeFrame", "(Lcom/scichart/charting/visuals/axes/CategoryAxisBase;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D", "GetUpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TValue extends java.lang.Comparable<TValue>"})]
		protected override unsafe double UpdateBarTimeFrame (global::Java.Lang.Object axis, global::SciChart.Data.Model.ISmartList xValues, global::SciChart.Data.Numerics.Math.IMath xMath)
		{
			// The axis is an untyped Java object, so a separate local reference is made for it
			// here, and the finally block must free it.
			var __id = JNIEnv.ToLocalJniHandle (axis);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__id);
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [2] = new JniArgumentValue ((xMath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xMath).Handle);
				// An abstract invocation has no managed body to fall back on, so the call lands on
				// whatever Java implementation the wrapped object carries.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("updateBarTimeFrame.(Lcom/scichart/charting/visuals/axes/CategoryAxisBase;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D", this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so their Java
				// objects cannot be released mid-call.
				global::System.GC.KeepAlive (axis);
				global::System.GC.KeepAlive (xValues);
				global::System.GC.KeepAlive (xMath);
				JNIEnv.DeleteLocalRef (__id);
			}
		}

	}
}
