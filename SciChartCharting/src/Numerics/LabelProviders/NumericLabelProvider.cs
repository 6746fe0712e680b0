/*
 * Wraps the Java numeric label provider class so that managed code can build one, either with no
 * arguments or with a supplied ILabelFormatter. Both constructors follow the same steps: create
 * the Java object, take ownership of its reference, then run the matching Java constructor. Each
 * constructor is looked up in the shared _members table by its JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='NumericLabelProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/NumericLabelProvider", DoNotGenerateAcw=true)]
	public class NumericLabelProvider : global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase {

		/// <summary>
		/// One table per type, shared by all instances. It maps the Java class name to this managed
		/// type for constructor lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/NumericLabelProvider", typeof (NumericLabelProvider));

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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='NumericLabelProvider']/constructor[@name='NumericLabelProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NumericLabelProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java peer exists and no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Using GetType() lets a managed subclass be created as its own Java type. SetHandle
			// must run before FinishCreateInstance so that the Java constructor runs on an object
			// this wrapper already owns.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected NumericLabelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='NumericLabelProvider']/constructor[@name='NumericLabelProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.numerics.labelProviders.ILabelFormatter']]"
		[Register (".ctor", "(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", "")]
		public unsafe NumericLabelProvider (global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter labelFormatter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires any ILabelFormatter passed here to derive from
				// Java.Lang.Object, or it throws InvalidCastException. A null formatter reaches
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((labelFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelFormatter).Handle);
				// The same argument array and signature string go to both StartCreateInstance and
				// FinishCreateInstance, and both must match the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", this, __args);
			} finally {
				// Keeps the formatter's wrapper, and so its handle, alive until the Java
				// constructor has finished.
				GC.KeepAlive (labelFormatter);
			}
		}

	}
}
