/*
 * Binds an abstract Java render-pass class that adds Z coordinates and Z values to the XY data,
 * plus an updateZCoords hook that takes a size. Calls can flow both ways: when Java invokes
 * updateZCoords on an object backed by a managed subclass, the registered handler turns the call
 * into the managed override. When the object is a plain Java instance, the internal invoker class
 * wraps it and forwards UpdateZCoords back into Java. The Z properties behave like the parent's,
 * reading and writing the Java fields on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	/// <summary>
	///  <para>public abstract class XyzRenderPassData extends XyRenderPassData</para>
	/// </summary>
	/// <java-name>
	///  com/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData 
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData", DoNotGenerateAcw=true)]
	public abstract class XyzRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XyRenderPassData {

		/// <summary>
		/// Float coordinates for Z, read back through a wrapper on each get and written straight to
		/// the Java field on each set.
		/// </summary>
		[Register ("zCoords")]
		public global::SciChart.Core.Model.FloatValues ZCoords {
			get {
				const string __id = "zCoords.Lcom/scichart/core/model/FloatValues;";

				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "zCoords.Lcom/scichart/core/model/FloatValues;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Double values for Z; the setter frees its temporary local reference in finally just like
		/// the other setters.
		/// </summary>
		[Register ("zValues")]
		public global::SciChart.Core.Model.DoubleValues ZValues {
			get {
				const string __id = "zValues.Lcom/scichart/core/model/DoubleValues;";

				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "zValues.Lcom/scichart/core/model/DoubleValues;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Bound to the abstract Java class; the invoker below keeps a separate table for the same
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData", typeof (XyzRenderPassData));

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

		protected XyzRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XyzRenderPassData']/constructor[@name='XyzRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XyzRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// An attached handle means the peer already exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; it is created once on first request
		/// and reused.
		/// </summary>
		static Delegate cb_updateZCoords_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of UpdateZCoords, so the runtime calls it when binding
		/// the native method for a managed subclass.
		/// </summary>
		static Delegate GetUpdateZCoords_IHandler ()
		{
			if (cb_updateZCoords_I == null)
				cb_updateZCoords_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateZCoords_I);
			return cb_updateZCoords_I;
		}

		/// <summary>
		/// Receives the JNI environment, the Java this pointer and the size; DoNotTransfer leaves
		/// the incoming reference with the caller while the managed peer is looked up, and the call
		/// then dispatches to the subclass override.
		/// </summary>
		static void n_UpdateZCoords_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.XyzRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.XyzRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateZCoords (size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XyzRenderPassData']/method[@name='updateZCoords' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@managedType='System.Int32']]"
		[Register ("updateZCoords", "(I)V", "GetUpdateZCoords_IHandler")]
		protected abstract void UpdateZCoords (int size);

	}

	/// <summary>
	/// Wraps Java objects that have no managed subclass, so this abstract type can still be handed
	/// out as a concrete managed object.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData", DoNotGenerateAcw=true)]
	internal class XyzRenderPassDataInvoker : XyzRenderPassData {

		public XyzRenderPassDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// A plain peer member table for the same Java class, used by the invoker's forwarding
		/// call.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData", typeof (XyzRenderPassDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='XyzRenderPassData']/method[@name='updateZCoords' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@managedType='System.Int32']]"
		[Register ("updateZCoords", "(I)V", "GetUpdateZCoords_IHandler")]
		protected override unsafe void UpdateZCoords (int size)
		{
			// Method key is the name plus JNI signature, where (I)V means one int parameter and no
			// return value.
			const string __id = "updateZCoords.(I)V";
			// One stack-allocated slot holds the size, so the call makes no heap allocation for
			// its arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// Forwards to the Java implementation of updateZCoords on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
