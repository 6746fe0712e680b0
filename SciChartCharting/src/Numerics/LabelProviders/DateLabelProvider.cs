/*
 * Wraps a Java date label provider and exposes only its construction from C#; label formatting and
 * update come from the formatter base. Each constructor creates and binds a new Java object unless
 * a handle is already attached. Passing a formatter selects the Java constructor that takes one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders
{
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/DateLabelProvider", DoNotGenerateAcw=true)]
	public partial class DateLabelProvider : global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase
	{
		/// <summary>
		/// A separate peer table, so lookups resolve against this Java class rather than the base
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/DateLabelProvider", typeof (DateLabelProvider));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java provider from a raw reference, with ownership set by transfer.
		/// </summary>
		protected DateLabelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java provider through its no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DateLabelProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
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
		/// Lets the caller supply the formatter; a null one reaches Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", "")]
		public unsafe DateLabelProvider (global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter labelFormatter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __ps = stackalloc JniArgumentValue [1];
				__ps [0] = new JniArgumentValue ((labelFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelFormatter).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", GetType (), __ps);
				// Binding the handle before FinishCreateInstance is required, because the
				// finishing step calls the constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", this, __ps);
			} finally {
				// The formatter wrapper stays alive until the Java constructor returns.
				global::System.GC.KeepAlive (labelFormatter);
			}
		}

	}
}
