/*
 * Exposes the open, high, low and close data of a Java OHLC render pass to managed code as four
 * pairs of Java fields, plus a float width, all reached through JNI on every get or set. Each pair
 * holds a DoubleValues list of data values and a FloatValues list of coordinates. Nothing here
 * checks that the lists have matching lengths. Object getters adopt the local reference that JNI
 * returns. Setters make a temporary local reference and release it after the write, even when the
 * write fails.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData", DoNotGenerateAcw=true)]
	public partial class OhlcRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XSeriesRenderPassData {
		/// <summary>
		/// Handle of this class's Java class, looked up through _members. It is marked new because
		/// it hides the base class's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members return this level's Java class and managed type. This ties member
		/// lookups made through this type to OhlcRenderPassData rather than to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OhlcRenderPassData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData", typeof (OhlcRenderPassData));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public OhlcRenderPassData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so that a second Java object is
			// not made for this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() gives a managed subclass an instance of its own Java class.
				// TransferLocalRef lets SetHandle take over the local reference before
				// FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("closeCoords")]
		public global::SciChart.Core.Model.FloatValues CloseCoords {
			get {
				// GetObjectValue returns a JNI local reference. TransferLocalRef hands it to
				// GetObject, which returns the managed wrapper for that Java FloatValues and
				// releases the local reference. A null field gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue ("closeCoords.Lcom/scichart/core/model/FloatValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference for the value, or IntPtr.Zero for
				// null, in which case a Java null is stored in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("closeCoords.Lcom/scichart/core/model/FloatValues;", this, new JniObjectReference (native_value));
				} finally {
					// This runs even if SetValue throws. The Java field keeps its own reference,
					// so dropping this local one does not free the list. Without this line, each
					// set would add an entry to the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("closeValues")]
		public global::SciChart.Core.Model.DoubleValues CloseValues {
			get {
				// Same pattern as CloseCoords, but for the DoubleValues field. The descriptor must
				// name the exact Java class, or the field lookup fails.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue ("closeValues.Lcom/scichart/core/model/DoubleValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("closeValues.Lcom/scichart/core/model/DoubleValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("dataPointWidthPx")]
		public float DataPointWidthPx {
			get {
				// Width of one data point in pixels, stored as a Java float. Nothing here checks
				// that the value is positive.
				return _members.InstanceFields.GetSingleValue ("dataPointWidthPx.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("dataPointWidthPx.F", this, value);
			}
		}

		/// <summary>
		/// The high, low and open pairs follow the same get and set rules as the close pair. Values
		/// and coordinates are separate fields, so setting one does not change the other.
		/// </summary>
		[global::Android.Runtime.Register ("highCoords")]
		public global::SciChart.Core.Model.FloatValues HighCoords {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue ("highCoords.Lcom/scichart/core/model/FloatValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highCoords.Lcom/scichart/core/model/FloatValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("highValues")]
		public global::SciChart.Core.Model.DoubleValues HighValues {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue ("highValues.Lcom/scichart/core/model/DoubleValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highValues.Lcom/scichart/core/model/DoubleValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("lowCoords")]
		public global::SciChart.Core.Model.FloatValues LowCoords {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue ("lowCoords.Lcom/scichart/core/model/FloatValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("lowCoords.Lcom/scichart/core/model/FloatValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("lowValues")]
		public global::SciChart.Core.Model.DoubleValues LowValues {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue ("lowValues.Lcom/scichart/core/model/DoubleValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("lowValues.Lcom/scichart/core/model/DoubleValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("openCoords")]
		public global::SciChart.Core.Model.FloatValues OpenCoords {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue ("openCoords.Lcom/scichart/core/model/FloatValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("openCoords.Lcom/scichart/core/model/FloatValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("openValues")]
		public global::SciChart.Core.Model.DoubleValues OpenValues {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue ("openValues.Lcom/scichart/core/model/DoubleValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("openValues.Lcom/scichart/core/model/DoubleValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
