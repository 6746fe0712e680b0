/*
 * Binds an abstract Java base class for numeric label formatters, whose type parameter is bounded
 * by NumericAxis. The two format calls go to the Java implementation non-virtually and have no
 * callback. Update is virtual, with a callback so that Java can reach managed overrides.
 * CreateLabelFormatterFor is abstract: managed subclasses implement it, and Java reaches their
 * version through n_CreateLabelFormatterFor. NumericLabelFormatterBaseInvoker is the concrete type
 * the runtime uses to wrap a Java instance known only as this abstract base, and it forwards
 * CreateLabelFormatterFor to Java.
 */
using System;
using System.Dynamic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.Visuals.Axes;
using static Android.Runtime.JNIEnv;

namespace SciChart.Charting.Numerics.LabelProviders {
	/// <summary>
	/// JavaTypeParameters records the Java bound on T; the managed class itself is not generic, so
	/// Update takes a plain Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/NumericLabelFormatterBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.NumericAxis"})]
	public abstract class NumericLabelFormatterBase : global::Java.Lang.Object, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter {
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

		// Used by the runtime, often through the invoker, to wrap an existing Java instance;
		// transfer decides who owns the reference.
		protected NumericLabelFormatterBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		protected unsafe NumericLabelFormatterBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created for the runtime type's class and bound with SetHandle
			// before the no-argument Java constructor is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Cached callback delegate for createLabelFormatterFor, built on first request.
		static Delegate cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_;
#pragma warning disable 0169
		static Delegate GetCreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_Handler ()
		{
			if (cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_ == null)
				cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_ = JNINativeWrapper.CreateDelegate ((global::System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>) n_CreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_);
			return cb_createLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_;
		}

		// Java enters here when its abstract createLabelFormatterFor runs on an object with a
		// managed peer. The managed subclass's formatter is returned to Java as a new local
		// reference.
		static IntPtr n_CreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scientificNotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.NumericLabelFormatterBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scientificNotation = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (native_scientificNotation, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateLabelFormatterFor (scientificNotation));
		}
#pragma warning restore 0169

		// Subclasses return the formatter to use for the given scientific-notation setting; Java
		// reaches this through the callback above.
		[Register ("createLabelFormatterFor", "(Lcom/scichart/charting/visuals/axes/ScientificNotation;)Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;", "GetCreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_Handler")]
		protected abstract global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter CreateLabelFormatterFor (global::SciChart.Charting.Visuals.Axes.ScientificNotation scientificNotation);

		[Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			// A nonvirtual invocation runs this Java class's own implementation directly, skipping
			// any Java subclass override. The empty connector in the Register attribute means
			// there is no callback, so a managed subclass cannot supply this method to Java
			// callers either.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public string FormatCursorLabel (global::Java.Lang.IComparable dataValue)
		{
			return FormatCursorLabelFormatted (dataValue)?.ToString ();
		}

		[Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			// Same nonvirtual call as formatCursorLabel; the string wrapper below turns a null
			// result into null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public string FormatLabel (global::Java.Lang.IComparable dataValue)
		{
			return FormatLabelFormatted (dataValue)?.ToString ();
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_NumericAxis_Handler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_ == null)
				cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_ = JNINativeWrapper.CreateDelegate ((global::System.Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_NumericAxis_);
			return cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_;
		}

		// The axis is resolved as a plain Java object, matching the untyped managed Update
		// signature.
		static void n_Update_Lcom_scichart_charting_visuals_axes_NumericAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.NumericLabelFormatterBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var axis = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.Update(axis);
		}
#pragma warning restore 0169

		// Virtual in both directions: managed callers reach Java overrides, and Java callers reach
		// managed overrides through the registered handler.
		[Register ("update", "(Lcom/scichart/charting/visuals/axes/NumericAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_NumericAxis_Handler")]
		public virtual unsafe void Update (global::Java.Lang.Object axis)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/axes/NumericAxis;)V";
			// This method passes a fresh local reference for axis rather than the wrapper's own
			// Handle. The finally block deletes that reference even if the Java call throws.
			var native_axis = JNIEnv.ToLocalJniHandle (axis);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_axis);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_axis);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/NumericLabelFormatterBase", typeof (NumericLabelFormatterBase));
	}

	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/NumericLabelFormatterBase", DoNotGenerateAcw=true)]
	internal class NumericLabelFormatterBaseInvoker : NumericLabelFormatterBase {
		public NumericLabelFormatterBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("createLabelFormatterFor", "(Lcom/scichart/charting/visuals/axes/ScientificNotation;)Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;", "GetCreateLabelFormatterFor_Lcom_scichart_charting_visuals_axes_ScientificNotation_Handler")]
		protected override unsafe global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter CreateLabelFormatterFor (global::SciChart.Charting.Visuals.Axes.ScientificNotation scientificNotation)
		{
			const string __id = "createLabelFormatterFor.(Lcom/scichart/charting/visuals/axes/ScientificNotation;)Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((scientificNotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scientificNotation).Handle);
			// An abstract invocation resolves the method on the object's actual Java class, which
			// has to implement it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (scientificNotation);
			return __r;
		}

		/// <summary>
		/// The `new` keyword hides the base table, so the invoker's overrides above report the
		/// invoker type while using the same Java class name.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/labelProviders/NumericLabelFormatterBase", typeof (NumericLabelFormatterBaseInvoker));

	}
}
