/*
 * Wraps a Java StackedSeriesRenderPassData object, the base of the stacked column and mountain
 * pass data. On top of XyRenderPassData it adds the previous series' Y values and coordinates plus
 * a stroke thickness. Object-valued fields are marshalled as managed wrappers over FloatValues and
 * DoubleValues instances, while strokeThickness crosses as a plain float. OnEndStackedDataUpdate
 * calls from managed code into Java. Java can call back into a managed override through
 * n_OnEndStackedDataUpdate, which the runtime finds through the handler name in the Register
 * attribute.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedSeriesRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/StackedSeriesRenderPassData", DoNotGenerateAcw=true)]
	public partial class StackedSeriesRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XyRenderPassData {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedSeriesRenderPassData']/field[@name='prevSeriesYCoords']"
		[Register ("prevSeriesYCoords")]
		public global::SciChart.Core.Model.FloatValues PrevSeriesYCoords {
			get {
				const string __id = "prevSeriesYCoords.Lcom/scichart/core/model/FloatValues;";
			
				try {
					// Returns the managed wrapper for whatever FloatValues object the Java field
					// currently holds, so changes made through it act on the Java data rather than
					// on a copy.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "prevSeriesYCoords.Lcom/scichart/core/model/FloatValues;";
				// Stores a reference to the passed object in the Java field, not a copy, so later
				// changes to that FloatValues are seen through this field too.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is released even if SetValue throws. The field
					// keeps its own reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedSeriesRenderPassData']/field[@name='prevSeriesYValues']"
		[Register ("prevSeriesYValues")]
		public global::SciChart.Core.Model.DoubleValues PrevSeriesYValues {
			get {
				const string __id = "prevSeriesYValues.Lcom/scichart/core/model/DoubleValues;";
			
				try {
					// Same pattern with DoubleValues. This field and PrevSeriesYCoords are
					// separate, so updating one does not update the other.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "prevSeriesYValues.Lcom/scichart/core/model/DoubleValues;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedSeriesRenderPassData']/field[@name='strokeThickness']"
		[Register ("strokeThickness")]
		public float StrokeThickness {
			get {
				const string __id = "strokeThickness.F";
			
				try {
					// ".F" marks a float field, and the value is copied across JNI on each get.
					return _members.InstanceFields.GetSingleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "strokeThickness.F";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the XyRenderPassData table. The subclasses hide this one in turn, so each class
		/// resolves ids on its own Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/StackedSeriesRenderPassData", typeof (StackedSeriesRenderPassData));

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
		/// Wraps an existing Java instance according to the given ownership transfer.
		/// </summary>
		protected StackedSeriesRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedSeriesRenderPassData']/constructor[@name='StackedSeriesRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StackedSeriesRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so only one Java object is created
			// per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and then reused.
		/// </summary>
		static Delegate cb_onEndStackedDataUpdate;
		static Delegate GetOnEndStackedDataUpdateHandler ()
		{
			// CreateDelegate wraps n_OnEndStackedDataUpdate so it can be registered as the native
			// method Java invokes.
			if (cb_onEndStackedDataUpdate == null)
				cb_onEndStackedDataUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEndStackedDataUpdate);
			return cb_onEndStackedDataUpdate;
		}

		static void n_OnEndStackedDataUpdate (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference is only borrowed (DoNotTransfer). The call goes through the
			// virtual method so that a managed override runs.
			global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedSeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedSeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEndStackedDataUpdate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedSeriesRenderPassData']/method[@name='onEndStackedDataUpdate' and count(parameter)=0]"
		[Register ("onEndStackedDataUpdate", "()V", "GetOnEndStackedDataUpdateHandler")]
		public virtual unsafe void OnEndStackedDataUpdate ()
		{
			const string __id = "onEndStackedDataUpdate.()V";
			
			try {
				// No arguments are passed. As with the other virtual invokes, a managed subclass
				// gets the Java implementation called nonvirtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
