/*
 * Wraps a Java StackedMountainRenderPassData object and exposes its boolean fields closeGaps and
 * isDigitalLine as properties, on top of the stacked-series state inherited from
 * StackedSeriesRenderPassData. Each getter and setter reads or writes the Java field directly
 * through the static _members table, so the managed object holds no copy of either flag.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedMountainRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/StackedMountainRenderPassData", DoNotGenerateAcw=true)]
	public partial class StackedMountainRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.StackedSeriesRenderPassData {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedMountainRenderPassData']/field[@name='closeGaps']"
		[Register ("closeGaps")]
		public bool CloseGaps {
			get {
				const string __id = "closeGaps.Z";
			
				try {
					// ".Z" is the JNI descriptor for boolean, so the field is read with
					// GetBooleanValue. A set writes straight through, and the next get on any
					// wrapper of the same Java object sees the new value.
					return _members.InstanceFields.GetBooleanValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "closeGaps.Z";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedMountainRenderPassData']/field[@name='isDigitalLine']"
		[Register ("isDigitalLine")]
		public bool IsDigitalLine {
			get {
				const string __id = "isDigitalLine.Z";
			
				try {
					return _members.InstanceFields.GetBooleanValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "isDigitalLine.Z";
			
				try {
					// Same pattern as CloseGaps. The two flags are separate fields, and setting
					// one never changes the other.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the base class table so the "closeGaps.Z" and "isDigitalLine.Z" ids are looked up
		/// on this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/StackedMountainRenderPassData", typeof (StackedMountainRenderPassData));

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
		/// Wraps an existing Java instance. The transfer argument decides whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected StackedMountainRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='StackedMountainRenderPassData']/constructor[@name='StackedMountainRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StackedMountainRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already bound a Java peer, so one
			// managed object never owns two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation start, SetHandle and the "()V" constructor finish run in this order, so
				// the wrapper is bound to its Java object by the time construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
