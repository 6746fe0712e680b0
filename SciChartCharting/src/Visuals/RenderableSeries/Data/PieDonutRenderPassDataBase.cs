/*
 * Gives managed code read and write access to the fields of a Java render-pass data object (a
 * center point, a start angle, an outer radius, segment spacing, degrees per value and two
 * per-segment angle arrays) and lets it call the object's segment count. Every accessor goes
 * through the static peer-member table and names the Java field or method by name and JNI
 * signature. Object fields cross as JNI references: getters wrap the returned local reference, and
 * setters create a local reference for the value and release it afterwards. A concrete invoker
 * subclass lets a Java instance of this abstract class be wrapped as a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassDataBase", DoNotGenerateAcw=true)]
	public abstract partial class PieDonutRenderPassDataBase : global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type reported here are what the Android binding
		/// runtime compares against when it resolves calls on instances of managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PieDonutRenderPassDataBase (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Keyed by the Java class name and this managed type; every field read or write and every
		/// method call below looks members up through this table by string descriptor.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassDataBase", typeof (PieDonutRenderPassDataBase));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public PieDonutRenderPassDataBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, so a managed subclass gets its
				// own Java peer rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the Java constructor runs, so calls made back into
				// managed code during construction can already find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("center")]
		public global::Android.Graphics.PointF Center {
			get {
				// The descriptor is the field name, a dot, then the JNI type; TransferLocalRef
				// hands the fresh local reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("center.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("center.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
				} finally {
					// Released in finally, so the local reference is freed even when the field
					// write throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("degreesPerValue")]
		public float DegreesPerValue {
			get {
				// The "F" suffix is the JNI code for float, so the value crosses without boxing.
				return _members.InstanceFields.GetSingleValue ("degreesPerValue.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("degreesPerValue.F", this, value);
			}
		}

		[global::Android.Runtime.Register ("outerRadius")]
		public float OuterRadius {
			get {
				return _members.InstanceFields.GetSingleValue ("outerRadius.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("outerRadius.F", this, value);
			}
		}

		[global::Android.Runtime.Register ("segmentSpacing")]
		public float SegmentSpacing {
			get {
				return _members.InstanceFields.GetSingleValue ("segmentSpacing.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("segmentSpacing.F", this, value);
			}
		}

		[global::Android.Runtime.Register ("segmentsAngles")]
		public global::SciChart.Core.Model.FloatValues SegmentsAngles {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue ("segmentsAngles.Lcom/scichart/core/model/FloatValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("segmentsAngles.Lcom/scichart/core/model/FloatValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("segmentsStartAngles")]
		public global::SciChart.Core.Model.FloatValues SegmentsStartAngles {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (_members.InstanceFields.GetObjectValue ("segmentsStartAngles.Lcom/scichart/core/model/FloatValues;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("segmentsStartAngles.Lcom/scichart/core/model/FloatValues;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("startAngle")]
		public float StartAngle {
			get {
				return _members.InstanceFields.GetSingleValue ("startAngle.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("startAngle.F", this, value);
			}
		}
#pragma warning disable 0169
		static Delegate cb_segmentsCount;
#pragma warning restore 0169

		/// <summary>
		/// Creates the callback delegate on first use and caches it in the static field; the
		/// Register attribute on SegmentsCount names this method as its connector.
		/// </summary>
		static Delegate GetSegmentsCountHandler ()
		{
			if (cb_segmentsCount == null)
				cb_segmentsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SegmentsCount);
			return cb_segmentsCount;
		}

		/// <summary>
		/// Entry point for calls from Java: it looks up the managed peer without taking ownership
		/// of the handle Java passed, then dispatches to the virtual SegmentsCount.
		/// </summary>
		static int n_SegmentsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassDataBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassDataBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SegmentsCount ();
		}

		[Register ("segmentsCount", "()I", "GetSegmentsCountHandler")]
		public override unsafe int SegmentsCount ()
		{
			const string __id = "segmentsCount.()I";

			try {
				// Called as a Java virtual method, so an override in a Java subclass is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassDataBase", DoNotGenerateAcw=true)]
	internal partial class PieDonutRenderPassDataBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassDataBase {

		/// <summary>
		/// The base class is abstract, so this internal concrete type is what wraps an existing
		/// Java reference of it.
		/// </summary>
		public PieDonutRenderPassDataBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so ThresholdType reports the invoker and not
		/// the abstract base.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassDataBase", typeof (PieDonutRenderPassDataBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
