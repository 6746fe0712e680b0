/*
 * Wraps a Java StackedColumnRenderPassData object so managed code can read and write its
 * columnPixelWidth and xValuesPositions fields and call updateXValuesPositions. Every property
 * access and call goes through the static _members table, which finds members of the Java class by
 * name and JNI signature. Calls go both ways. UpdateXValuesPositions passes a managed int[] down
 * to Java. n_UpdateXValuesPositions_arrayI, reached through the handler named in the Register
 * attribute, lets Java call into a managed override. In both directions the int array is copied
 * across and then copied back, so writes made in place survive the crossing.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedColumnRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/StackedColumnRenderPassData", DoNotGenerateAcw=true)]
	public partial class StackedColumnRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedSeriesRenderPassData {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedColumnRenderPassData']/field[@name='columnPixelWidth']"
		[Register ("columnPixelWidth")]
		public float ColumnPixelWidth {
			get {
				const string __id = "columnPixelWidth.F";
			
				try {
					// The ".F" suffix is the JNI descriptor for float. The value is read from the
					// Java field on every access, so the managed side caches nothing.
					return _members.InstanceFields.GetSingleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "columnPixelWidth.F";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Filled on first use by GetUpdateXValuesPositions_arrayIHandler and reused for every
		/// later request.
		/// </summary>
		static Delegate cb_updateXValuesPositions_arrayI;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedColumnRenderPassData']/field[@name='xValuesPositions']"
		[Register ("xValuesPositions")]
		public global::SciChart.Core.Model.IntegerValues XValuesPositions {
			get {
				const string __id = "xValuesPositions.Lcom/scichart/core/model/IntegerValues;";
			
				try {
					// GetObjectValue yields a local reference. TransferLocalRef hands it to
					// GetObject, which returns the managed wrapper for that Java object and takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IntegerValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xValuesPositions.Lcom/scichart/core/model/IntegerValues;";
				// A null value becomes a zero handle, which stores null in the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally so the JNI local-reference table
					// does not grow even if SetValue throws. The Java field keeps its own
					// reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class table so that field and method ids resolve against this Java class
		/// rather than StackedSeriesRenderPassData.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/StackedColumnRenderPassData", typeof (StackedColumnRenderPassData));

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
		/// Used when an existing Java instance is wrapped. The transfer argument says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected StackedColumnRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedColumnRenderPassData']/constructor[@name='StackedColumnRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StackedColumnRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java peer, for example when Java
			// created the object and is activating this wrapper. In that case no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance begins creation for the runtime type from GetType().
				// SetHandle then binds this wrapper to the new Java object before
				// FinishCreateInstance completes the "()V" constructor call.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetUpdateXValuesPositions_arrayIHandler ()
		{
			if (cb_updateXValuesPositions_arrayI == null)
				cb_updateXValuesPositions_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXValuesPositions_arrayI);
			return cb_updateXValuesPositions_arrayI;
		}

		/// <summary>
		/// Entry point for calls from Java. The peer reference is only borrowed (DoNotTransfer),
		/// and the Java int[] is copied into a new managed array. The virtual method then runs, and
		/// the array is copied back so the Java caller sees an override that fills positions in
		/// place. A null Java array gives a null managed array and skips the copy-back.
		/// </summary>
		static void n_UpdateXValuesPositions_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_positions)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedColumnRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedColumnRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[] positions = (int[]) JNIEnv.GetArray (native_positions, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.UpdateXValuesPositions (positions);
			if (positions != null)
				JNIEnv.CopyArray (positions, native_positions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedColumnRenderPassData']/method[@name='updateXValuesPositions' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("updateXValuesPositions", "([I)V", "GetUpdateXValuesPositions_arrayIHandler")]
		public virtual unsafe void UpdateXValuesPositions (int[] positions)
		{
			const string __id = "updateXValuesPositions.([I)V";
			// NewArray copies positions into a new Java int[] held by a local reference. The Java
			// method works on that copy, not on the managed array.
			IntPtr native_positions = JNIEnv.NewArray (positions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_positions);
				// InvokeVirtualVoidMethod dispatches virtually only when this object's runtime
				// type is this class. For a managed subclass it calls the Java implementation
				// nonvirtually, so an override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Values Java wrote into its copy are copied back into positions. For example, a
				// 4-element array comes back holding the 4 ints the Java side stored. KeepAlive
				// keeps positions reachable until the copy and the deletion finish.
				if (positions != null) {
					JNIEnv.CopyArray (native_positions, positions);
					JNIEnv.DeleteLocalRef (native_positions);
					GC.KeepAlive (positions);
				}
			}
		}

	}
}
