/*
 * Wraps a Java line annotation that carries labels so it can be used from C#. It also wraps that
 * annotation's nested abstract placement strategy, plus an invoker class that gives the strategy
 * concrete method bodies. Calls from C# go through the static _members lookup, which reads and
 * writes Java fields and calls Java methods by name and JNI signature. Calls from Java into
 * abstract or overridden members come back through static n_ callbacks. Each callback is exposed
 * by a Get...Handler method named in a Register attribute and cached in a static delegate field.
 * Every constructor creates its Java object only when no handle is attached yet, using the order
 * start, attach handle, finish.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Charting.Visuals.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase", DoNotGenerateAcw=true)]
	public abstract class LineAnnotationWithLabelsBase : global::SciChart.Charting.Visuals.Annotations.LineAnnotation
	{
		/// <summary>
		/// Abstract, so each managed subclass must supply the axis. When Java calls getUsedAxis on
		/// such an object, the call reaches this getter through n_GetUsedAxis.
		/// </summary>
		protected abstract global::SciChart.Charting.Visuals.Axes.IAxis UsedAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/method[@name='getUsedAxis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUsedAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetUsedAxisHandler")]
			get;
  		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/method[@name='resolveAutoPlacement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resolveAutoPlacement", "()Lcom/scichart/charting/visuals/annotations/LabelPlacement;", "GetResolveAutoPlacementHandler")]
		protected abstract global::SciChart.Charting.Visuals.Annotations.LabelPlacement ResolveAutoPlacement ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/field[@name='annotationLabels']"
		[Register ("annotationLabels")]
		public global::SciChart.Charting.Visuals.Annotations.AnnotationLabelCollection AnnotationLabels {
			// Reads the Java field by its name joined to its JNI type signature. The signature
			// must match the Java field type exactly, or the lookup fails at run time.
			get {
				// GetObjectValue returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, which owns and releases it, so nothing is left to delete
				// here. A null Java field gives a zero handle, and GetObject then returns null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationLabelCollection> (_members.InstanceFields.GetObjectValue ("annotationLabels.Lcom/scichart/charting/visuals/annotations/AnnotationLabelCollection;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write pattern as the other two field properties: make a local reference, store
			// it, then delete it.
			set {
				// ToLocalJniHandle makes a fresh local reference that this setter owns, or a zero
				// handle when value is null, which stores a Java null in the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The field keeps its own reference to the object, so the temporary local
					// reference is no longer needed once SetValue returns.
					_members.InstanceFields.SetValue ("annotationLabels.Lcom/scichart/charting/visuals/annotations/AnnotationLabelCollection;", this, new JniObjectReference (local_value));
				} finally {
					// Deleting in finally frees the local reference even if SetValue throws. Local
					// references are counted against a limited per-frame table, so leaking one on
					// each set would build up over repeated calls.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/field[@name='formattedLabelValueProviderProperty']"
		[Register ("formattedLabelValueProviderProperty")]
		protected global::SciChart.Core.Framework.SmartProperty FormattedLabelValueProviderProperty {
			// Same read path as AnnotationLabels, with the field signature naming the smart
			// property type instead.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("formattedLabelValueProviderProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Owned local reference, released in the finally below, as in the AnnotationLabels
				// setter.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formattedLabelValueProviderProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/field[@name='labelValueProperty']"
		[Register ("labelValueProperty")]
		protected global::SciChart.Core.Framework.SmartProperty LabelValueProperty {
			// Reads the Java labelValueProperty field. This is separate from LabelValueFormatted,
			// which calls the getLabelValue method instead of touching the field.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("labelValueProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same owned local reference pattern as the other field setters. A null value
				// clears the Java field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("labelValueProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI callback for getUsedAxis. It stays null until the runtime first asks for
		/// the handler, and from then on the same delegate is returned.
		/// </summary>
		static Delegate cb_getUsedAxis;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UsedAxis names this method, so the runtime calls it to get the
		/// function that Java's getUsedAxis is bound to for managed subclasses.
		/// </summary>
		static Delegate GetGetUsedAxisHandler ()
		{
			// The delegate is built only on first request. Keeping it in a static field also keeps
			// it reachable for as long as native code may call it.
			if (cb_getUsedAxis == null)
				cb_getUsedAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsedAxis);
			return cb_getUsedAxis;
		}

		/// <summary>
		/// Java calls this with its environment pointer and the Java object's handle. The handle
		/// belongs to the caller, so it is looked up with DoNotTransfer and is neither kept nor
		/// deleted here.
		/// </summary>
		static IntPtr n_GetUsedAxis (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. The peer is an instance of a
			// concrete managed subclass, so UsedAxis below runs that subclass's override.
			global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The axis goes back to Java as a new local reference, which Java then owns. A null
			// axis comes back as a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.UsedAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the resolveAutoPlacement callback. It is filled lazily, the same way
		/// cb_getUsedAxis is.
		/// </summary>
		static Delegate cb_resolveAutoPlacement;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ResolveAutoPlacement. The runtime uses the returned
		/// delegate when Java calls resolveAutoPlacement on a managed subclass.
		/// </summary>
		static Delegate GetResolveAutoPlacementHandler ()
		{
			if (cb_resolveAutoPlacement == null)
				cb_resolveAutoPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResolveAutoPlacement);
			return cb_resolveAutoPlacement;
		}

		/// <summary>
		/// Borrowed handles in, owned local reference out, matching n_GetUsedAxis.
		/// </summary>
		static IntPtr n_ResolveAutoPlacement (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer with DoNotTransfer because Java still owns native__this.
			global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The placement returned by the subclass override is handed to Java as a new local
			// reference. A null result reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.ResolveAutoPlacement ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer member lookup keyed by this class's Java name. Every field access, method call and
		/// constructor in the outer class goes through it, so the string must match the Java class
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase", typeof (global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase));
		/// <summary>
		/// Marked new to hide the base class's class_ref. It returns the handle of this type's Java
		/// class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this class's own member lookup rather than the base class's, so
		/// member names resolve against the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base peer logic, which compares types at
		/// this level when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which goes with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the new wrapper takes ownership of
		/// javaReference or only borrows it, and the base class carries that out.
		/// </summary>
		protected LineAnnotationWithLabelsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/constructor[@name='LineAnnotationWithLabelsBase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe LineAnnotationWithLabelsBase (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a nonzero Handle here means a peer
			// was already attached during construction. Returning early avoids creating a second
			// Java object for the same instance.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI constructor signature picks the Java constructor overload that takes only a
			// Context.
			const string __id = "(Landroid/content/Context;)V";
			// Arguments live on the stack for the length of the call, so no heap allocation is
			// needed per construction.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a zero handle, which reaches the Java constructor as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing the runtime type lets a managed subclass get a matching Java type rather
			// than this abstract class. StartCreateInstance returns a local reference to the new
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor.
			// Callbacks such as n_ResolveAutoPlacement can then find this instance by its handle
			// if Java calls overridable methods while constructing.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that was already allocated, with the same
			// signature and arguments as the start call.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/constructor[@name='LineAnnotationWithLabelsBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		protected unsafe LineAnnotationWithLabelsBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: skip creation when a handle is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor that takes a Context and an AttributeSet.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs is passed as a Java null. Non-null attrs must be a Java.Lang.Object for
			// the cast to succeed.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// Start, attach, finish, in the same order and for the same reasons as the
			// one-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/constructor[@name='LineAnnotationWithLabelsBase' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		protected unsafe LineAnnotationWithLabelsBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object if a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the overload that also takes a default style attribute as an int.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// An int is passed by value as a JNI primitive, so there is no handle and nothing to
			// release.
			__args [2] = new JniArgumentValue (defStyleAttr);
			// Same three-step creation as the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/constructor[@name='LineAnnotationWithLabelsBase' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		protected unsafe LineAnnotationWithLabelsBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object if a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the four-argument overload, which takes two style ints.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr goes third and defStyleRes fourth, matching the II order in the
			// signature.
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue (defStyleRes);
			// Same start, attach, finish order as the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Maps to Java getFormattedLabelValueProvider and setFormattedLabelValueProvider.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.Annotations.IFormattedValueProvider FormattedLabelValueProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/method[@name='getFormattedLabelValueProvider' and count(parameter)=0]"
			[Register ("getFormattedLabelValueProvider", "()Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;", "GetGetFormattedLabelValueProviderHandler")]
			get {
				// The name and signature must match the Java method exactly. Nonvirtual invocation
				// runs this Java class's own implementation directly.
				const string __id = "getFormattedLabelValueProvider.()Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;";
				// The result arrives as a local reference that GetObject takes over. A Java null
				// gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IFormattedValueProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/method[@name='setFormattedLabelValueProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.annotations.IFormattedValueProvider']]"
			[Register ("setFormattedLabelValueProvider", "(Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;)V", "GetSetFormattedLabelValueProvider_Lcom_scichart_charting_visuals_annotations_IFormattedValueProvider_Handler")]
			set {
				// Names the Java setter by its name and signature.
				const string __id = "setFormattedLabelValueProvider.(Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The caller's handle is passed without making a new local reference, so value
				// stays owned by the caller. Any non-null value must derive from Java.Lang.Object,
				// or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Exposes the label text as a CharSequence by calling Java getLabelValue and
		/// setLabelValue. LabelValue below builds on it for plain strings.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence LabelValueFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/method[@name='getLabelValue' and count(parameter)=0]"
			[Register ("getLabelValue", "()Ljava/lang/CharSequence;", "GetGetLabelValueHandler")]
			get {
				// Method id for the nonvirtual call to getLabelValue.
				const string __id = "getLabelValue.()Ljava/lang/CharSequence;";
				// Takes ownership of the returned local reference. A null label gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase']/method[@name='setLabelValue' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setLabelValue", "(Ljava/lang/CharSequence;)V", "GetSetLabelValue_Ljava_lang_CharSequence_Handler")]
			set {
				const string __id = "setLabelValue.(Ljava/lang/CharSequence;)V";
				// Converts the managed char sequence into a new local reference that this setter
				// owns. Null becomes a zero handle, which clears the label on the Java side.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Nonvirtual call to setLabelValue with that one owned reference as its
					// argument.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so the local reference is released whether or not the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Plain string view of LabelValueFormatted. For example, setting "42" wraps it as a Java
		/// string, and reading it back returns "42".
		/// </summary>
		public string LabelValue {
			get {
				// A null label reads as null. Otherwise the Java text is converted with ToString,
				// which reads the getter a second time across JNI.
				return LabelValueFormatted != null ? LabelValueFormatted.ToString () : null;
			}
			set {
				// Null is passed through as null, so setting null clears the label.
				var jobject = value != null ? new Java.Lang.String (value) : null;
				// The setter makes and deletes its own local reference, so the Java string only
				// has to stay alive until this call returns.
				LabelValueFormatted = jobject;
				// Disposing releases the temporary wrapper's reference right after use, instead of
				// waiting for garbage collection. Java keeps whatever it stored through its own
				// reference.
				if (jobject != null) jobject.Dispose ();
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase$CartesianAnnotationWithLabelsPlacementStrategyBase']"
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase$CartesianAnnotationWithLabelsPlacementStrategyBase", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.annotations.LineAnnotationWithLabelsBase"})]
		protected internal abstract class CartesianAnnotationWithLabelsPlacementStrategyBase : global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase.CartesianAnnotationPlacementStrategy
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/method[@name='createAdornerActionForAnnotationLabel' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationLabel']]"
			[Register ("createAdornerActionForAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler")]
			protected abstract global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationLabel label);

			// Cache for the callback Java uses to reach a managed override of
			// createAdornerActionForAnnotationLabel.
			static Delegate cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_;
#pragma warning disable 0169
			// Named by the Register attribute on the abstract method. The delegate is built once
			// and then reused.
			static Delegate GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler ()
			{
				if (cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ == null)
					cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_);
				return cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_;
			}

			// Java calls this with borrowed handles for the strategy and the label. Neither is
			// owned here, so both are looked up with DoNotTransfer.
			static IntPtr n_CreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
			{
				global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero native_label gives a null label, which is passed on to the override
				// unchanged.
				global::SciChart.Charting.Visuals.Annotations.AnnotationLabel label = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationLabel> (native_label, JniHandleOwnership.DoNotTransfer);
				// The adorner action from the override goes back to Java as a new local reference.
				// A null result reaches Java as null.
				return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForAnnotationLabel (label));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/method[@name='placeAnnotation' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams']]"
			[Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
			public override unsafe void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams)
			{
				// Two arguments on the stack: the coordinates and the layout parameters, in Java
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments go to Java as nulls. Non-null arguments must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
				// Calls placeAnnotation by name and signature through InvokeVirtualVoidMethod, so
				// the call follows virtual dispatch on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", this, __args);
			}

			// Cache for the placeAnnotation callback, filled on first request.
			static Delegate cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
#pragma warning disable 0169
			// The runtime binds Java placeAnnotation to this delegate for managed subclasses that
			// override PlaceAnnotation.
			static Delegate GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler ()
			{
				// The delegate type Action with four IntPtr parameters must match
				// n_PlaceAnnotation: environment, this, coordinates, layout parameters.
				if (cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ == null)
					cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_);
				return cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
			}

			// Entry point from Java. Every handle is borrowed, and the method has no return value,
			// so no reference is created or released here.
			static void n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams)
			{
				global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so a managed override of PlaceAnnotation runs when one exists.
				__this.PlaceAnnotation (coordinates, layoutParams);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/method[@name='placeAnnotationLabel' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams'] and parameter[3][@type='com.scichart.charting.visuals.annotations.LabelPlacement']]"
			[Register ("placeAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V", "GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler")]
			protected abstract void PlaceAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams, global::SciChart.Charting.Visuals.Annotations.LabelPlacement labelPlacement);

			// Cache for the callback that reaches the abstract PlaceAnnotationLabel.
			static Delegate cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_;
#pragma warning disable 0169
			// Builds the callback delegate once and returns the same one on every later request.
			static Delegate GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler ()
			{
				if (cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ == null)
					cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_);
				return cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_;
			}

			// Java calls this with borrowed handles for the strategy, coordinates, layout
			// parameters and label placement.
			static void n_PlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams, IntPtr native_labelPlacement)
			{
				global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
				// The placement arrives as a Java object handle rather than a primitive, so it is
				// looked up as a wrapper like the other arguments.
				global::SciChart.Charting.Visuals.Annotations.LabelPlacement labelPlacement = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (native_labelPlacement, JniHandleOwnership.DoNotTransfer);
				// Runs the concrete subclass's label placement. Java gets nothing back.
				__this.PlaceAnnotationLabel (coordinates, layoutParams, labelPlacement);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/method[@name='selectAdornerActionForPoint' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='com.scichart.charting.visuals.annotations.IAdornerLayer']]"
			[Register ("selectAdornerActionForPoint", "(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
			public override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction SelectAdornerActionForPoint (float x, float y, global::SciChart.Charting.Visuals.Annotations.IAdornerLayer relativeTo)
			{
				// Three slots: x, y and the adorner layer the point is measured against.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The floats are passed as JNI primitives, matching FF in the signature, and need
				// no handle or cleanup.
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue ((relativeTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
				// The chosen adorner action arrives as a local reference owned by GetObject. Java
				// may return null, which gives null here.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (_members.InstanceMethods.InvokeVirtualObjectMethod ("selectAdornerActionForPoint.(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cache for the selectAdornerActionForPoint callback.
			static Delegate cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
#pragma warning disable 0169
			// The delegate type carries two floats between the IntPtr parameters, matching the FF
			// part of the JNI signature. A mismatch would misread the arguments.
			static Delegate GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler ()
			{
				// Created only on the first request.
				if (cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ == null)
					cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, IntPtr>) n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_);
				return cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
			}

			// The coordinates arrive as plain floats, and only relativeTo needs a handle lookup.
			static IntPtr n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_relativeTo)
			{
				global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.IAdornerLayer relativeTo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAdornerLayer> (native_relativeTo, JniHandleOwnership.DoNotTransfer);
				// Whatever the override returns goes back to Java as a new local reference. A null
				// result gives a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.SelectAdornerActionForPoint (x, y, relativeTo));
			}
#pragma warning restore 0169

			// Lookup keyed by the nested Java class name, where $ separates the outer class from
			// the inner one. All calls in this nested class resolve against that Java class.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase$CartesianAnnotationWithLabelsPlacementStrategyBase", typeof (global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase));
			// Hides the outer class_ref so this nested type reports its own Java class.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Gives the runtime the nested class's member lookup rather than the outer one.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Java class handle of the nested strategy, used by the base peer logic.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Managed type registered for the nested strategy.
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java strategy object. The invoker class below relies on this
			// constructor.
			protected CartesianAnnotationWithLabelsPlacementStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/constructor[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.LineAnnotationWithLabelsBase'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase;Z)V", "")]
			protected unsafe CartesianAnnotationWithLabelsPlacementStrategyBase (global::Java.Lang.Object annotation, bool clipAdornerToAnnotationSurface)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a peer is already attached, no second Java strategy is created.
				if (Handle != IntPtr.Zero)
					return;

				// annotation is typed as Java.Lang.Object here, but the signature expects a
				// LineAnnotationWithLabelsBase, so callers must pass one. The local reference made
				// here is owned by this constructor.
				IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
				try {
					// The signature pairs the annotation with a boolean, written Z in JNI.
					const string __id = "(Lcom/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase;Z)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_annotation);
					// The bool goes to Java as a JNI boolean by value.
					__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
					// Allocates the Java object for the runtime type so that managed subclasses
					// map to their own Java types.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The handle is attached before the Java constructor runs, so any callback it
					// makes can find this instance.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same two arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the annotation's local reference only after FinishCreateInstance,
					// because both creation steps read it from __args.
					JNIEnv.DeleteLocalRef (native_annotation);
				}
			}

		}

		/// <summary>
		/// Registered under the same Java class name as the abstract strategy. The runtime can
		/// therefore wrap a Java strategy whose concrete managed type it does not know, since the
		/// abstract class cannot be instantiated itself.
		/// </summary>
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase$CartesianAnnotationWithLabelsPlacementStrategyBase", DoNotGenerateAcw=true)]
		internal class CartesianAnnotationWithLabelsPlacementStrategyBaseInvoker : LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase {

			/// <summary>
			/// The only way to build an invoker: wrap an existing handle with the given ownership.
			/// </summary>
			public CartesianAnnotationWithLabelsPlacementStrategyBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// A member lookup for the same Java class, tied to the invoker type. Abstract methods
			/// called below resolve against the Java object's actual class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase$CartesianAnnotationWithLabelsPlacementStrategyBase", typeof (global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBaseInvoker));

			/// <summary>
			/// Uses the invoker's own lookup for member access.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the invoker type, so base peer logic treats this wrapper as a concrete
			/// class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/method[@name='createAdornerActionForAnnotationLabel' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationLabel']]"
			[Register ("createAdornerActionForAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler")]
			protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationLabel label)
			{
				// Method id for the Java implementation of the abstract method.
				const string __id = "createAdornerActionForAnnotationLabel.(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// The label's handle is borrowed, not copied into a new reference, so the
					// label wrapper must stay alive until the call ends.
					__a [0] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (label)).Handle);
					// InvokeAbstractObjectMethod dispatches to whatever Java class implements the
					// method on this object.
					var __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
					// Takes ownership of the returned local reference. A Java null gives null.
					var __rsval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__r.Handle, JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					// Keeps the label wrapper reachable until the JNI call has finished. Otherwise
					// it could be collected and its handle released while Java is still using the
					// raw handle passed above.
					global::System.GC.KeepAlive (label);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase']/method[@name='placeAnnotationLabel' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams'] and parameter[3][@type='com.scichart.charting.visuals.annotations.LabelPlacement']]"
			[Register ("placeAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V", "GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler")]
			protected override unsafe void PlaceAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams, global::SciChart.Charting.Visuals.Annotations.LabelPlacement labelPlacement)
			{
				// Method id for the Java implementation of placeAnnotationLabel.
				const string __id = "placeAnnotationLabel.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V";
				try {
					var __a = stackalloc JniArgumentValue [3];
					// Arguments are borrowed handles in Java parameter order. Nulls become Java
					// nulls.
					__a [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (coordinates)).Handle);
					__a [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (layoutParams)).Handle);
					__a [2] = new JniArgumentValue ((labelPlacement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (labelPlacement)).Handle);
					// Runs the Java implementation through abstract dispatch. Nothing is returned.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
				} finally {
					// Each argument wrapper is kept alive past the call, so the raw handles in __a
					// stay valid while Java uses them.
					global::System.GC.KeepAlive (coordinates);
					global::System.GC.KeepAlive (layoutParams);
					global::System.GC.KeepAlive (labelPlacement);
				}
			}

		}
	}
}
