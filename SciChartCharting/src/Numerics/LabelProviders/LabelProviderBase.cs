/*
 * Exposes the Java class com/scichart/charting/numerics/labelProviders/LabelProviderBase to C# as
 * an abstract managed peer, with JNI calls going in both directions. A managed subclass overrides
 * FormatLabelFormatted and FormatCursorLabelFormatted. When Java calls formatLabel or
 * formatCursorLabel on that object, the Register attributes route the call through a cached
 * delegate to an n_ callback, which finds the managed instance and returns the text as a JNI
 * handle. FormatLabel and FormatCursorLabel call the same overrides and return .NET strings. When
 * only a plain Java object reaches managed code, LabelProviderBaseInvoker stands in and forwards
 * the abstract members to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using Java.Lang;
using CharSequence = Java.Lang.ICharSequence;

namespace SciChart.Charting.Numerics.LabelProviders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/LabelProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.scichart.charting.visuals.axes.IAxis"})]
	public abstract class LabelProviderBase : global::SciChart.Charting.Numerics.AxisProviderBase, global::SciChart.Charting.Numerics.LabelProviders.ILabelProvider {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='formatCursorLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
		public abstract CharSequence FormatCursorLabelFormatted(global::Java.Lang.IComparable dataValue);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='formatLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
		public abstract CharSequence FormatLabelFormatted(global::Java.Lang.IComparable dataValue);

		// This one members table, built on the same Java class name as the Register attribute,
		// holds the class reference and cached method lookups that every JNI call in
		// LabelProviderBase goes through.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/numerics/labelProviders/LabelProviderBase", typeof (LabelProviderBase));

		// Declared new so that code in this type gets this class's handle and not the one
		// inherited from AxisProviderBase.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType give the runtime this class as the point to compare
		// against an instance's real type when it decides how to dispatch calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when the runtime wraps an existing Java object: it only adopts the handle with the
		// given ownership and creates nothing on the Java side.
		protected LabelProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/constructor[@name='LabelProviderBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe LabelProviderBase (global::Java.Lang.Class axisType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor chain already bound a Java object, so
			// the constructor returns here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The axis type is passed as the single JNI argument, and a null Class is sent as a
			// null reference.
			__args [0] = new JniArgumentValue ((axisType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisType).Handle);
			// GetType() is passed instead of a fixed type, so a managed subclass is created with
			// its own runtime type. The handle is set before FinishCreateInstance, so the Java
			// object is already bound to this instance when construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
		}
		
		// Holds the callback delegate, built on the first request and reused after that.
		static Delegate cb_formatCursorLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		// This handler is named in the Register attribute of FormatCursorLabelFormatted, so the
		// runtime asks for it when it binds the Java method to a managed override.
		static Delegate GetFormatCursorLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatCursorLabel_Ljava_lang_Comparable_ == null)
				cb_formatCursorLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatCursorLabel_Ljava_lang_Comparable_);
			return cb_formatCursorLabel_Ljava_lang_Comparable_;
		}

		// Java's formatCursorLabel arrives here for managed subclasses. Both incoming handles are
		// looked up with DoNotTransfer because the Java caller still owns them. The override's
		// result goes back as a new local reference.
		static IntPtr n_FormatCursorLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			var __this = global::Java.Lang.Object.GetObject<LabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatCursorLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='getFormattedTickLabels' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<CharSequence> FormattedTickLabels {
			// Unlike the format methods, this getter is invoked non-virtually, so the Java
			// implementation of getFormattedTickLabels always runs. With TransferLocalRef, the
			// JavaList wrapper takes ownership of the returned reference.
			[Register ("getFormattedTickLabels", "()Ljava/util/List;", "GetGetFormattedTickLabelsHandler")]
			get {
				const string __id = "getFormattedTickLabels.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return Android.Runtime.JavaList<global::Java.Lang.ICharSequence>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Turns the override's CharSequence into a .NET string. If the override returns null, the
		// ?. operator yields null instead of throwing.
		public string FormatCursorLabel (global::Java.Lang.IComparable dataValue)
		{
			return FormatCursorLabelFormatted (dataValue)?.ToString ();
		}
		// This delegate cache is the formatLabel counterpart of
		// cb_formatCursorLabel_Ljava_lang_Comparable_ and works the same way.
		static Delegate cb_formatLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetFormatLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatLabel_Ljava_lang_Comparable_ == null)
				cb_formatLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatLabel_Ljava_lang_Comparable_);
			return cb_formatLabel_Ljava_lang_Comparable_;
		}

		// Java's formatLabel lands here and is forwarded to FormatLabelFormatted, with the same
		// handle ownership as the cursor-label callback.
		static IntPtr n_FormatLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			var __this = global::Java.Lang.Object.GetObject<LabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Like FormatCursorLabel, this returns null when FormatLabelFormatted returns null.
		public string FormatLabel (global::Java.Lang.IComparable dataValue)
		{
			return FormatLabelFormatted (dataValue)?.ToString ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='updateFormattedTickLabelsFor' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.numerics.labelProviders.LabelProviderBase']]"
		[Register ("updateFormattedTickLabelsFor", "(Lcom/scichart/charting/numerics/labelProviders/LabelProviderBase;)V", "")]
		protected static unsafe void UpdateFormattedTickLabelsFor (global::SciChart.Charting.Numerics.LabelProviders.LabelProviderBase labelProvider)
		{
			const string __id = "updateFormattedTickLabelsFor.(Lcom/scichart/charting/numerics/labelProviders/LabelProviderBase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A static Java method receives the provider's handle, or a null reference when
				// labelProvider is null. Since the call returns void, nothing is wrapped back.
				__args [0] = new JniArgumentValue ((labelProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelProvider).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/LabelProviderBase", DoNotGenerateAcw=true)]
	internal class LabelProviderBaseInvoker : LabelProviderBase {

		/// <summary>
		/// This separate table is keyed to LabelProviderBaseInvoker and hides the base one, so
		/// JniPeerMembers and ThresholdType here describe the invoker type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/numerics/labelProviders/LabelProviderBase", typeof (LabelProviderBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap an existing Java object; this constructor never creates one.
		/// </summary>
		public LabelProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='formatCursorLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
		public override unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
				// InvokeAbstractObjectMethod dispatches on the Java object's real class, so
				// whichever Java subclass implements formatCursorLabel does the formatting.
				// TransferLocalRef gives the returned reference to the wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps dataValue's managed wrapper reachable until the JNI call has returned, so
				// its handle is not released while Java is still reading it.
				global::System.GC.KeepAlive (dataValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='formatLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
		public override unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
				// This call is dispatched the same way as in FormatCursorLabelFormatted, but it
				// targets Java's formatLabel.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Like the cursor-label call, this keeps dataValue alive for the whole JNI call.
				global::System.GC.KeepAlive (dataValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='LabelProviderBase']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			const string __id = "update.()V";
			try {
				// Update overrides an inherited abstract member and forwards to Java's update()
				// with no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
