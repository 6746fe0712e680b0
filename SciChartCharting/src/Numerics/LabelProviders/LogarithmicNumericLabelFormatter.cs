/*
 * Wraps the Java LogarithmicNumericLabelFormatter class as a managed peer derived from
 * NumericLabelFormatterBase. The public constructor creates a new Java object, and the protected
 * one adopts an existing handle. CreateLabelFormatterFor works in both directions: Java calls
 * reach a C# override through a cached delegate and the n_ callback, and managed calls go to Java
 * through a virtual JNI call.
 */
using System;
using SciChart.Charting.Visuals.Axes;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LogarithmicNumericLabelFormatter']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/LogarithmicNumericLabelFormatter", DoNotGenerateAcw=true)]
	public class LogarithmicNumericLabelFormatter : global::SciChart.Charting.Numerics.LabelProviders.NumericLabelFormatterBase {
		/// <summary>
		/// All JNI calls in this class use this members table, which is bound to the logarithmic
		/// formatter's Java class and hides the base class's table.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/numerics/labelProviders/LogarithmicNumericLabelFormatter", typeof (LogarithmicNumericLabelFormatter));

		/// <summary>
		/// Declared new so that code in this type gets this class's handle and not the handle of
		/// NumericLabelFormatterBase.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names this class as the dispatch threshold, so the runtime can tell a managed subclass
		/// apart from this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a handle that already exists, used when a Java object is wrapped.
		/// </summary>
		protected LogarithmicNumericLabelFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LogarithmicNumericLabelFormatter']/constructor[@name='LogarithmicNumericLabelFormatter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LogarithmicNumericLabelFormatter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a subclass or the runtime has already bound a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Uses the no-argument constructor signature. The handle is taken with
				// TransferLocalRef before FinishCreateInstance, so the object is bound when
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Holds the createLabelFormatterFor callback delegate, which is built the first time it is
		/// requested and reused after that.
		/// </summary>
		static Delegate cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_;
#pragma warning disable 0169
		static Delegate GetCreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_Handler ()
		{
			if (cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_ == null)
				cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_);
			return cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_;
		}

		/// <summary>
		/// Java's createLabelFormatterFor lands here for managed overrides. The notation handle is
		/// read without taking ownership, and JNIEnv.ToLocalJniHandle returns the managed
		/// ILabelFormatter as a new local reference for Java.
		/// </summary>
		static IntPtr n_CreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scientificNotation)
		{
			var __this = global::Java.Lang.Object.GetObject<LogarithmicNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scientificNotation = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (native_scientificNotation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateLabelFormatterFor (scientificNotation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LogarithmicNumericLabelFormatter']/method[@name='createLabelFormatterFor' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.ScientificNotation']]"
		[Register ("createLabelFormatterFor", "(Lcom/scichart/charting/visuals/axes/ScientificNotation;)Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;", "GetCreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_Handler")]
		protected override unsafe global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter CreateLabelFormatterFor (global::SciChart.Charting.Visuals.Axes.ScientificNotation scientificNotation)
		{
			const string __id = "createLabelFormatterFor.(Lcom/scichart/charting/visuals/axes/ScientificNotation;)Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scientificNotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scientificNotation).Handle);
				// InvokeVirtualObjectMethod dispatches on the Java object's runtime class, so an
				// override in a Java subclass is honoured. The returned reference is handed to the
				// ILabelFormatter wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the scientificNotation wrapper alive until the JNI call has finished using
				// its handle.
				global::System.GC.KeepAlive (scientificNotation);
			}
		}

	}
}
