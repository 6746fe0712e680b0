/*
 * Wraps the Java vertical line annotation view. Four public constructors mirror the Android view
 * constructor forms, and each creates the Java object through JNI unless a handle is already
 * attached. The verticalGravityProperty field is read and written directly as a Java field.
 * VerticalGravity converts between the Java int and GravityFlags using nonvirtual calls. UsedAxis
 * and ResolveAutoPlacement use virtual calls and have n_ callbacks, so Java code can reach managed
 * overrides of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/VerticalLineAnnotation", DoNotGenerateAcw=true)]
	public partial class VerticalLineAnnotation : global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']/field[@name='verticalGravityProperty']"
		[Register ("verticalGravityProperty")]
		protected unsafe global::SciChart.Core.Framework.SmartPropertyInteger VerticalGravityProperty {
			// Reads the Java field directly, not through a getter, and wraps the returned local
			// reference, which the wrapper then owns.
			get {
				const string __id = "verticalGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes the Java field directly.
			set {
				const string __id = "verticalGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;";
				// The value becomes a temporary local reference. Deleting it in finally releases
				// it even if SetValue throws, while the field keeps its own reference on the Java
				// side.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI descriptor for the Java VerticalLineAnnotation class, hiding the inherited table.
		/// Field, constructor and method lookups in this class go through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/VerticalLineAnnotation", typeof (VerticalLineAnnotation));

		internal static new IntPtr class_ref {
			get {
				// Raw JNI class handle of the bound Java class.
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
		/// Wraps an existing Java object; transfer says who owns the reference passed in.
		/// </summary>
		protected VerticalLineAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']/constructor[@name='VerticalLineAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VerticalLineAnnotation (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, which keeps one Java object per
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a null JNI reference; whether Java accepts it is up to its
			// constructor.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Start, bind the handle, then finish, so this wrapper is bound before the Java
			// constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']/constructor[@name='VerticalLineAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe VerticalLineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Context plus AttributeSet, the constructor form Android uses when it inflates a view
			// from layout XML.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']/constructor[@name='VerticalLineAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe VerticalLineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is an int copied by value, so only context and attrs need KeepAlive
			// below.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']/constructor[@name='VerticalLineAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe VerticalLineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// defStyleRes fills the fourth slot, matching the trailing II in the signature.
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached callback delegate for getUsedAxis, built on first request.
		/// </summary>
		static Delegate? cb_getUsedAxis;
#pragma warning disable 0169
		static Delegate GetGetUsedAxisHandler ()
		{
			if (cb_getUsedAxis == null)
				cb_getUsedAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsedAxis);
			return cb_getUsedAxis;
		}

		/// <summary>
		/// Java entry point for getUsedAxis. It finds the managed peer and returns its UsedAxis as
		/// a new local reference, so a managed override supplies the axis.
		/// </summary>
		static IntPtr n_GetUsedAxis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UsedAxis);
		}
#pragma warning restore 0169

		protected override unsafe global::SciChart.Charting.Visuals.Axes.IAxis UsedAxis {
			[Register ("getUsedAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetUsedAxisHandler")]
			get {
				const string __id = "getUsedAxis.()Lcom/scichart/charting/visuals/axes/IAxis;";
				// The call takes no arguments, so null stands in for the argument array; the
				// result wrapper takes ownership of the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation']/method[@name='setVerticalGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe global::Android.Views.GravityFlags VerticalGravity {
			// Nonvirtual call, so the Java class's own getVerticalGravity runs. The int is cast
			// bit for bit to GravityFlags: 17 becomes GravityFlags.Center, which is CenterVertical
			// (16) combined with CenterHorizontal (1).
			[Register ("getVerticalGravity", "()I", "GetGetVerticalGravityHandler")]
			get {
				const string __id = "getVerticalGravity.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			// The setter casts the flags back to int, so a combination such as Top | Right (48 | 5
			// = 53) reaches Java as one int.
			[Register ("setVerticalGravity", "(I)V", "GetSetVerticalGravity_IHandler")]
			set {
				const string __id = "setVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the resolveAutoPlacement callback.
		/// </summary>
		static Delegate? cb_resolveAutoPlacement;
#pragma warning disable 0169
		static Delegate GetResolveAutoPlacementHandler ()
		{
			if (cb_resolveAutoPlacement == null)
				cb_resolveAutoPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResolveAutoPlacement);
			return cb_resolveAutoPlacement;
		}

		/// <summary>
		/// Java entry point that lets a managed override of ResolveAutoPlacement supply the label
		/// placement, returned as a new local reference.
		/// </summary>
		static IntPtr n_ResolveAutoPlacement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ResolveAutoPlacement ());
		}
#pragma warning restore 0169

		[Register ("resolveAutoPlacement", "()Lcom/scichart/charting/visuals/annotations/LabelPlacement;", "GetResolveAutoPlacementHandler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.LabelPlacement ResolveAutoPlacement ()
		{
			// The call takes no arguments. The returned LabelPlacement wrapper takes ownership of
			// the local reference.
			const string __id = "resolveAutoPlacement.()Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
