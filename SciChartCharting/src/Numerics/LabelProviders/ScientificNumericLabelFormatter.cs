/*
 * Wraps a Java scientific-notation numeric label formatter whose Java class is generic over a
 * NumericAxis subtype. The type parameter is only recorded in an attribute, so the managed class
 * itself is not generic. Managed code creates it with a single normalized flag, which is passed to
 * the Java "(Z)V" constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='ScientificNumericLabelFormatter']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/ScientificNumericLabelFormatter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.NumericAxis"})]
	public class ScientificNumericLabelFormatter : global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter {

		// A table shared by all instances that maps the Java class name to this managed type for
		// constructor lookups.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/ScientificNumericLabelFormatter", typeof (ScientificNumericLabelFormatter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='ScientificNumericLabelFormatter']/constructor[@name='ScientificNumericLabelFormatter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe ScientificNumericLabelFormatter (bool normalized) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java peer already exists, so no new Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed as a JNI boolean, matching the Z in the constructor signature
				// "(Z)V".
				__args [0] = new JniArgumentValue (normalized);
				// GetType() lets a managed subclass be created as its own Java type. SetHandle
				// takes ownership of the new reference before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		protected ScientificNumericLabelFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
