/*
 * Wraps the abstract Java XSeriesRenderPassData type and exposes its indices, xCoords and xValues
 * fields and its pointsCount and updateCoords methods. Because the managed class is abstract, the
 * internal XSeriesRenderPassDataInvoker subclass gives the runtime a concrete type for wrapping
 * Java instances whose own class has no managed binding. Field access goes through the static
 * _members table on each get or set. PointsCount always runs the Java implementation, while
 * UpdateCoords can run a managed override when Java calls it through n_UpdateCoords_I.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/XSeriesRenderPassData", DoNotGenerateAcw=true)]
	public abstract partial class XSeriesRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']/field[@name='indices']"
		[Register ("indices")]
		public global::SciChart.Core.Model.IntegerValues Indices {
			get {
				const string __id = "indices.Lcom/scichart/core/model/IntegerValues;";
			
				try {
					// Returns a wrapper over the Java IntegerValues in the field, so edits through
					// it change the Java data.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IntegerValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "indices.Lcom/scichart/core/model/IntegerValues;";
				// Stores a reference to value, not a copy, and a null value becomes a zero handle
				// and so a null field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']/field[@name='xCoords']"
		[Register ("xCoords")]
		public global::SciChart.Core.Model.FloatValues XCoords {
			get {
				const string __id = "xCoords.Lcom/scichart/core/model/FloatValues;";
			
				try {
					// Wraps the FloatValues object in the field, read afresh on each get.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xCoords.Lcom/scichart/core/model/FloatValues;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']/field[@name='xValues']"
		[Register ("xValues")]
		public global::SciChart.Core.Model.DoubleValues XValues {
			get {
				const string __id = "xValues.Lcom/scichart/core/model/DoubleValues;";
			
				try {
					// XValues, XCoords and Indices are separate fields, and nothing here checks
					// that their sizes agree.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xValues.Lcom/scichart/core/model/DoubleValues;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the SeriesRenderPassData table so these ids resolve on the XSeriesRenderPassData
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/XSeriesRenderPassData", typeof (XSeriesRenderPassData));

		internal new static IntPtr class_ref {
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
		/// Also the constructor the Invoker chains to when wrapping existing Java objects.
		/// </summary>
		protected XSeriesRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']/constructor[@name='XSeriesRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XSeriesRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The type is abstract, so this runs only for managed subclasses. It creates a Java
			// object only when the base constructor has not already bound one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() here is always a concrete managed subclass, since
				// XSeriesRenderPassData itself cannot be instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']/method[@name='pointsCount' and count(parameter)=0]"
		[Register ("pointsCount", "()I", "")]
		public sealed override unsafe int PointsCount ()
		{
			const string __id = "pointsCount.()I";
			
			try {
				// Always calls the Java pointsCount of this class nonvirtually. The method is
				// sealed, so subclasses cannot replace it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and then reused.
		/// </summary>
		static Delegate cb_updateCoords_I;
		static Delegate GetUpdateCoords_IHandler ()
		{
			if (cb_updateCoords_I == null)
				cb_updateCoords_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateCoords_I);
			return cb_updateCoords_I;
		}

		static void n_UpdateCoords_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			// The Java reference is only borrowed. The int size passes through unchanged to the
			// virtual UpdateCoords.
			global::SciChart.Charting.Visuals.RenderableSeries.Data.XSeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.XSeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCoords (size);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']/method[@name='updateCoords' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updateCoords", "(I)V", "GetUpdateCoords_IHandler")]
		protected override unsafe void UpdateCoords (int size)
		{
			const string __id = "updateCoords.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// Dispatches virtually for this exact type and nonvirtually for managed
				// subclasses, which avoids recursion when an override calls base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XSeriesRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/XSeriesRenderPassData", DoNotGenerateAcw=true)]
	internal partial class XSeriesRenderPassDataInvoker : global::SciChart.Charting.Visuals.RenderableSeries.Data.XSeriesRenderPassData {

		/// <summary>
		/// Called by the runtime with a Java reference to wrap. It adds no state of its own.
		/// </summary>
		public XSeriesRenderPassDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A plain JniPeerMembers under the same Java class name, tied to the Invoker's managed
		/// type, so ThresholdType reports the Invoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/XSeriesRenderPassData", typeof (XSeriesRenderPassDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is inherited from XSeriesRenderPassData. Only the managed type differs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
