/*
 * Exposes a Java horizontal line annotation class, and its nested placement strategy, to C#
 * through JNI. Each of the two types keeps a static member cache (_members) keyed by its Java
 * class name. Properties and methods build a JNI name-and-signature string, pack arguments into a
 * stack-allocated array and call through that cache, then turn returned local references into
 * managed wrappers. Each Java method wrapped here as an override also has a cached delegate field,
 * a handler factory named in its Register attribute and a static n_ callback; Java calls that
 * callback for a managed subclass, and it finds the managed peer and runs the override.
 * Constructors either adopt an existing Java handle, or allocate a Java object, attach it to the
 * peer and then run the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/HorizontalLineAnnotation", DoNotGenerateAcw=true)]
	public class HorizontalLineAnnotation : global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/field[@name='horizontalGravityProperty']"
		[Register ("horizontalGravityProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyInteger HorizontalGravityProperty {
			// Reads the Java instance field directly rather than through a getter. The field is
			// looked up by name and JNI type signature, so that string must match the Java field
			// exactly or the lookup fails at run time.
			get {
				// GetObjectValue yields a local reference. TransferLocalRef hands it to GetObject,
				// which releases it after finding or creating the managed wrapper, so no local
				// reference is left behind. A Java null field comes back as a null wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation._members.InstanceFields.GetObjectValue ("horizontalGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field through JNI. The Java field ends up holding its own reference to
			// the object, separate from the temporary one made here.
			set {
				// Makes a fresh local reference to the value's Java object, or zero for null,
				// which stores Java null in the field.
				global::System.IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation._members.InstanceFields.SetValue ("horizontalGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					// Deletes the temporary local reference even if SetValue throws. Without this,
					// repeated sets could fill the thread's JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the static member cache and shared by all
		/// instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited JNI calls at this type's member cache, so member lookups resolve
		/// against this Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies the Java class and managed type this wrapper
		/// stands for; the runtime compares them with an instance's actual type when it decides how
		/// to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is this class rather than whatever
		/// subclass an instance really is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static cache of JNI class, method and field IDs for the Java class named here. Every
		/// __id string in the outer class resolves against it, and class_ref, ThresholdClass and
		/// JniPeerMembers all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/HorizontalLineAnnotation", typeof (global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation));

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses this when a Java
		/// reference must surface as this managed type, and transfer says whether the wrapper takes
		/// over the given reference.
		/// </summary>
		protected HorizontalLineAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/constructor[@name='HorizontalLineAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HorizontalLineAnnotation (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a non-zero handle here means a Java
			// instance is already attached to this peer, for example when the Java side created
			// the object and activated the managed peer. Returning early avoids creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature that chooses the Java constructor taking only a Context.
			const string __id = "(Landroid/content/Context;)V";
			// The arguments live on the stack for the duration of the call, and the array length
			// must match the signature's parameter count.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is passed as a zero handle, which Java sees as null. The cast to
			// Java.Lang.Object reaches the underlying handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocates the Java object. Passing GetType() lets a managed subclass be backed by
			// its own Java class instead of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Attaches the new reference before the Java constructor completes, so callbacks the
			// constructor makes into overridden members can already find this managed peer. The
			// peer takes ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments that were given to
			// StartCreateInstance; the two calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the context wrapper reachable until the JNI calls have finished, so a
			// collection cannot release its handle while Java still uses it.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/constructor[@name='HorizontalLineAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe HorizontalLineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard and creation sequence as the one-argument constructor, here for the
			// overload that also takes an AttributeSet.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs is passed as Java null, the same way as context.
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			// Both reference-type arguments are kept alive. The integer arguments in the larger
			// overloads need no such step because they are copied by value.
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/constructor[@name='HorizontalLineAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe HorizontalLineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence, selecting the Java constructor that adds a default style
			// attribute.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/constructor[@name='HorizontalLineAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe HorizontalLineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence, selecting the four-parameter Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			// Arguments must follow the signature's order: context, attrs, then the two ints.
			__args [3] = new global::Java.Interop.JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			// Only context and attrs are kept alive; defStyleAttr and defStyleRes are plain
			// values.
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached delegate for the getUsedAxis callback, built on first request and then reused.
		/// </summary>
		static Delegate cb_getUsedAxis;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UsedAxis. When a managed subclass overrides UsedAxis,
		/// the runtime calls this to get the native callback it registers for the Java method.
		/// </summary>
		static Delegate GetGetUsedAxisHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetUsedAxis so that Java can invoke it; the
			// delegate is made only when the field is still null.
			if (cb_getUsedAxis == null)
				cb_getUsedAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsedAxis);
			return cb_getUsedAxis;
		}

		/// <summary>
		/// Entry point Java calls for getUsedAxis on an object backed by a managed subclass. jnienv
		/// is the calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static IntPtr n_GetUsedAxis (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference belongs to the JNI caller; GetObject only
			// looks up the managed peer for that Java object.
			global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override runs, and returns a new local
			// reference that JNI hands back to Java. A null axis becomes Java null.
			return JNIEnv.ToLocalJniHandle (__this.UsedAxis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/method[@name='getUsedAxis' and count(parameter)=0]"
		protected override unsafe global::SciChart.Charting.Visuals.Axes.IAxis UsedAxis {
			// Maps this getter to Java getUsedAxis and names the handler factory above, which ties
			// together the calls into Java and the calls from Java.
			[Register ("getUsedAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetUsedAxisHandler")]
			get {
				const string __id = "getUsedAxis.()Lcom/scichart/charting/visuals/axes/IAxis;";
				// InvokeVirtualObjectMethod calls Java's getUsedAxis, and TransferLocalRef lets
				// GetObject release the returned local reference after wrapping it. The
				// null-forgiving operator only silences the compiler, so a Java null still comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/method[@name='getHorizontalGravity' and count(parameter)=0]"
		public unsafe global::Android.Views.GravityFlags HorizontalGravity {
			[Register ("getHorizontalGravity", "()I", "GetGetHorizontalGravityHandler")]
			get {
				const string __id = "getHorizontalGravity.()I";
				// Calls Java's getHorizontalGravity nonvirtually, so the implementation on this
				// Java class runs even if a subclass overrides it. The int is cast to GravityFlags
				// without validation, so any combination of bits the Java side returns is kept.
				return (global::Android.Views.GravityFlags)_members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setHorizontalGravity", "(I)V", "GetSetHorizontalGravity_IHandler")]
			set {
				const string __id = "setHorizontalGravity.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The flags go to Java as their underlying int, and combined flags travel as one
				// value: Left | Top is 3 | 48 = 51.
				__args [0] = new global::Java.Interop.JniArgumentValue ((int) value);
				// Nonvirtual call, as in the getter, straight to the Java setter on this class.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the resolveAutoPlacement callback, built on first request.
		/// </summary>
		static Delegate cb_resolveAutoPlacement;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ResolveAutoPlacement. It supplies the callback that
		/// is registered when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetResolveAutoPlacementHandler ()
		{
			if (cb_resolveAutoPlacement == null)
				cb_resolveAutoPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResolveAutoPlacement);
			return cb_resolveAutoPlacement;
		}

		/// <summary>
		/// Java-to-managed entry for resolveAutoPlacement. It finds the managed peer and runs its
		/// ResolveAutoPlacement, which may be an override.
		/// </summary>
		static IntPtr n_ResolveAutoPlacement (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned LabelPlacement wrapper goes back to Java as a new local reference; null
			// becomes Java null.
			return JNIEnv.ToLocalJniHandle (__this.ResolveAutoPlacement ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation']/method[@name='resolveAutoPlacement' and count(parameter)=0]"
		[Register ("resolveAutoPlacement", "()Lcom/scichart/charting/visuals/annotations/LabelPlacement;", "GetResolveAutoPlacementHandler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.LabelPlacement ResolveAutoPlacement ()
		{
			const string __id = "resolveAutoPlacement.()Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
			// Virtual Java call to resolveAutoPlacement with no arguments; GetObject adopts the
			// result's local reference and then releases it.
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']"
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy", DoNotGenerateAcw=true)]
		protected internal class CartesianAnnotationPlacementStrategy : global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase {
			/// <summary>
			/// Handle of the nested Java class, read from the nested type's own member cache;
			/// inside this class that cache hides the outer class's _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs inherited JNI calls to the nested class's cache.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// As in the outer class, ThresholdClass and ThresholdType identify the Java class and
			/// managed type this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member cache for the nested Java class, whose JNI name uses $ to mark nesting. Every
			/// __id in the nested class resolves against it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy", typeof (global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy));

			/// <summary>
			/// Adopts an existing Java strategy object for use as this managed type.
			/// </summary>
			protected CartesianAnnotationPlacementStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']/constructor[@name='HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.HorizontalLineAnnotation'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/HorizontalLineAnnotation;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategy (global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance is already attached, as the outer
				// constructors do.
				if (Handle != IntPtr.Zero)
					return;

				// Signature that selects the Java constructor taking the annotation and a boolean.
				const string __id = "(Lcom/scichart/charting/visuals/annotations/HorizontalLineAnnotation;Z)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
				// The bool is passed as a JNI boolean, matching the Z in the signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (clipAdornerToAnnotationSurface);
				// Allocation, handle attachment and completion follow the same order as in the
				// outer constructors.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Only the annotation needs keeping alive; the flag is a value.
				GC.KeepAlive (annotation);
			}

			/// <summary>
			/// Cached callback delegate for createAdornerActionForAnnotationLabel.
			/// </summary>
			static Delegate cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in the Register attribute on CreateAdornerActionForAnnotationLabel. On
			/// first use it builds a callback that takes three IntPtr arguments and returns an
			/// IntPtr.
			/// </summary>
			static Delegate GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler ()
			{
				if (cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ == null)
					cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_);
				return cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_;
			}

			/// <summary>
			/// Entry point Java calls when a managed subclass overrides
			/// createAdornerActionForAnnotationLabel.
			/// </summary>
			static IntPtr n_CreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
			{
				global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the label without taking over its reference. A Java null label arrives as
				// null and is passed on as null.
				global::SciChart.Charting.Visuals.Annotations.AnnotationLabel? label = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationLabel> (native_label, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForAnnotationLabel (label));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']/method[@name='createAdornerActionForAnnotationLabel' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationLabel']]"
			[Register ("createAdornerActionForAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler")]
			protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationLabel label)
			{
				const string __id = "createAdornerActionForAnnotationLabel.(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null label becomes Java null; otherwise the label's Java handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				// Virtual call into Java; GetObject adopts the returned adorner action's local
				// reference.
				var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				// The label is kept alive until after the call, and only then is the wrapped
				// result returned.
				GC.KeepAlive (label);
				return __rm;
			}

			/// <summary>
			/// Cached callback delegate for drawResizingGrips.
			/// </summary>
			static Delegate cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			/// <summary>
			/// drawResizingGrips returns void, so this factory builds an Action-typed callback with
			/// no result.
			/// </summary>
			static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// Java entry point for an overridden drawResizingGrips. It wraps canvas and
			/// coordinates without taking over their references and calls the managed method.
			/// </summary>
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				// Either argument may be null here and is passed on unchanged.
				__this.DrawResizingGrips (canvas, annotationCoordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']/method[@name='drawResizingGrips' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void DrawResizingGrips (global::Android.Graphics.Canvas? canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// The coordinates' Handle is read without a cast, and null becomes Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : annotationCoordinates.Handle);
				// Virtual void call into Java, so there is no returned reference to adopt.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Both wrappers are kept alive until the Java call has returned.
				GC.KeepAlive (canvas);
				GC.KeepAlive (annotationCoordinates);
			}

			/// <summary>
			/// Cached callback delegate for getResizingGripHitIndex.
			/// </summary>
			static Delegate cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			/// <summary>
			/// The floats and the int result cross JNI as plain values, so the callback only has to
			/// wrap the coordinates.
			/// </summary>
			static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// Java entry point for an overridden getResizingGripHitIndex; hitPointX and hitPointY
			/// arrive as raw floats.
			/// </summary>
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				// The int result goes straight back to Java without conversion.
				return __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']/method[@name='getResizingGripHitIndex' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The floats are passed by value, in the order given by FF in the signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (hitPointX);
				__args [1] = new global::Java.Interop.JniArgumentValue (hitPointY);
				__args [2] = new global::Java.Interop.JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : annotationCoordinates.Handle);
				// Virtual int call into Java. The result is a plain int, so there is no reference
				// to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The coordinates wrapper is kept alive until after the call, and then the index
				// is returned.
				GC.KeepAlive (annotationCoordinates);
				return __rm;
			}

			/// <summary>
			/// Cached callback delegate for placeAnnotationLabel.
			/// </summary>
			static Delegate cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in the Register attribute on PlaceAnnotationLabel. After jnienv and
			/// this, the callback takes three object arguments.
			/// </summary>
			static Delegate GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler ()
			{
				if (cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ == null)
					cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_);
				return cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_;
			}

			/// <summary>
			/// Java entry point for an overridden placeAnnotationLabel. Each of coordinates, layout
			/// parameters and placement is wrapped without taking over its reference.
			/// </summary>
			static void n_PlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams, IntPtr native_labelPlacement)
			{
				global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams? layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.LabelPlacement? labelPlacement = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (native_labelPlacement, JniHandleOwnership.DoNotTransfer);
				// Calls the managed method, which may be an override; null arguments stay null.
				__this.PlaceAnnotationLabel (coordinates, layoutParams, labelPlacement);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']/method[@name='placeAnnotationLabel' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams'] and parameter[3][@type='com.scichart.charting.visuals.annotations.LabelPlacement']]"
			[Register ("placeAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V", "GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler")]
			protected override unsafe void PlaceAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams? layoutParams, global::SciChart.Charting.Visuals.Annotations.LabelPlacement? labelPlacement)
			{
				// LayoutParams is nested in CanvasLayout, which is why its part of the signature
				// contains a $.
				const string __id = "placeAnnotationLabel.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Arguments are packed in signature order, coordinates, layout parameters, then
				// placement, and a null argument becomes Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((coordinates == null) ? IntPtr.Zero : coordinates.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((labelPlacement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPlacement).Handle);
				// Virtual void call into Java, so a Java subclass override of placeAnnotationLabel
				// is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// All three wrappers are kept alive until the call returns.
				GC.KeepAlive (coordinates);
				GC.KeepAlive (layoutParams);
				GC.KeepAlive (labelPlacement);
			}

			/// <summary>
			/// Cached callback delegate for updateSelectionOverlay.
			/// </summary>
			static Delegate cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in the Register attribute on UpdateSelectionOverlay; it builds the
			/// callback on first use.
			/// </summary>
			static Delegate GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// Java entry point for an overridden updateSelectionOverlay. The selection path and
			/// coordinates are wrapped without taking over their references.
			/// </summary>
			static void n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionPath, IntPtr native_coordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Graphics.Path? selectionPath = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (native_selectionPath, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				// Runs the managed method, which may be an override.
				__this.UpdateSelectionOverlay (selectionPath, coordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='HorizontalLineAnnotation$CartesianAnnotationPlacementStrategy']/method[@name='updateSelectionOverlay' and count(parameter)=2 and parameter[1][@type='android.graphics.Path'] and parameter[2][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("updateSelectionOverlay", "(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void UpdateSelectionOverlay (global::Android.Graphics.Path? selectionPath, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates)
			{
				const string __id = "updateSelectionOverlay.(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null path or null coordinates become Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((selectionPath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectionPath).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((coordinates == null) ? IntPtr.Zero : coordinates.Handle);
				// Virtual void call into Java; both wrappers stay alive until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (selectionPath);
				GC.KeepAlive (coordinates);
			}
		}
	}
}
