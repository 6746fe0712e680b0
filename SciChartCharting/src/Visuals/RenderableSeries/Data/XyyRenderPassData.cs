/*
 * Extends the XY render-pass wrapper with a second Y series, exposing the Java object's y1 float
 * coordinates and y1 double values as properties. Like the parent, each property touches the Java
 * field on every access rather than caching a value. The parameterless constructor creates the
 * Java peer only when no handle has been attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	/// <summary>
	///  <para>public class XyyRenderPassData extends XyRenderPassData</para>
	/// </summary>
	/// <java-name>
	///  com/scichart/charting/visuals/renderableSeries/data/XyyRenderPassData 
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/XyyRenderPassData", DoNotGenerateAcw=true)]
	public class XyyRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XyRenderPassData {

		[Register ("y1Coords")]
		public global::SciChart.Core.Model.FloatValues Y1Coords {
			get {
				const string __id = "y1Coords.Lcom/scichart/core/model/FloatValues;";

				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so no separate delete is needed here, unlike in the setter.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "y1Coords.Lcom/scichart/core/model/FloatValues;";

				// The local reference exists only for the store; passing null writes Java null to
				// the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released whatever happens, so repeated sets do not build up local
					// references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("y1Values")]
		public global::SciChart.Core.Model.DoubleValues Y1Values {
			get {
				const string __id = "y1Values.Lcom/scichart/core/model/DoubleValues;";

				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "y1Values.Lcom/scichart/core/model/DoubleValues;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each class in the hierarchy binds its own table; the parent's table would look up the y1
		/// fields on the wrong Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/XyyRenderPassData", typeof (XyyRenderPassData));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe this exact binding type, letting the runtime
		/// tell a plain wrapper apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer flag says whether the wrapper takes over the
		/// incoming reference.
		/// </summary>
		protected XyyRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XyyRenderPassData']/constructor[@name='XyyRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XyyRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when the handle was already set, so the Java object is not
			// constructed twice.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
