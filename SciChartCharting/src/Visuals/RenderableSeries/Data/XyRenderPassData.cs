/*
 * Exposes a Java render-pass data object to managed code, adding a float coordinate buffer and a
 * double value buffer for Y to the X data it inherits. Each property reads or writes the Java
 * instance field on every access, so the managed object keeps no copy of its own. Field and
 * constructor lookups go through the _members table bound to this Java class. The parameterless
 * constructor creates the Java peer only when no handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	/// <summary>
	///  <para>public class XyRenderPassData extends XSeriesRenderPassData</para>
	/// </summary>
	/// <java-name>
	///  com/scichart/charting/visuals/renderableSeries/data/XyRenderPassData 
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/XyRenderPassData", DoNotGenerateAcw=true)]
	public class XyRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XSeriesRenderPassData {

		/// <summary>
		/// Each get returns a wrapper for whatever the Java field holds at that moment, and each
		/// set replaces the Java field.
		/// </summary>
		[Register ("yCoords")]
		public global::SciChart.Core.Model.FloatValues YCoords {
			get {
				// The key is the field name followed by its JNI type descriptor, which is how the
				// member table finds the field.
				const string __id = "yCoords.Lcom/scichart/core/model/FloatValues;";

				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "yCoords.Lcom/scichart/core/model/FloatValues;";

				// A null value becomes a zero handle, which stores Java null; the temporary local
				// reference is deleted in finally so it is released even if the store throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("yValues")]
		public global::SciChart.Core.Model.DoubleValues YValues {
			get {
				const string __id = "yValues.Lcom/scichart/core/model/DoubleValues;";

				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "yValues.Lcom/scichart/core/model/DoubleValues;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base table so field and method lookups resolve against this Java class rather
		/// than the parent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/XyRenderPassData", typeof (XyRenderPassData));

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

		protected XyRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XyRenderPassData']/constructor[@name='XyRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XyRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a peer is already attached, for example when Java created the
			// object, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, taking ownership of the new local reference, and running the Java
			// constructor must happen in this order, since FinishCreateInstance works on the
			// handle set by SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
