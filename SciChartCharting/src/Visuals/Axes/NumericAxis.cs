/*
 * Exposes a Java numeric chart axis to C# as a managed peer whose members forward to the Java
 * object through JNI. Every member resolves its Java field or method through the static _members
 * cache, using name-plus-signature strings. The constructors create a Java instance only when no
 * handle is bound yet. ScientificNotation and Type call the Java implementation non-virtually.
 * VisibleRangeType works in both directions: C# calls it virtually, and Java can call back into a
 * managed override through a registered callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/axes/NumericAxis", DoNotGenerateAcw=true)]
	public class NumericAxis : global::SciChart.Charting.Visuals.Axes.AxisBase {

		/// <summary>
		/// Both constants are decimal format patterns and differ only in the number of optional
		/// fraction digits after the point: two '#' marks for the cursor, three for labels.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_CURSOR_TEXT_FORMATTING")]
		public const string DefaultCursorTextFormatting = (string) "0.##";
		[global::Android.Runtime.Register ("DEFAULT_TEXT_FORMATTING")]
		public const string DefaultTextFormatting = (string) "0.###";
		/// <summary>
		/// Reads and writes a protected Java instance field directly rather than through a method;
		/// the id string is the field name followed by its JNI type signature.
		/// </summary>
		[global::Android.Runtime.Register ("scientificNotationProperty")]
		protected global::SciChart.Core.Framework.SmartProperty ScientificNotationProperty {
			get {
				const string __id = "scientificNotationProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "scientificNotationProperty.Lcom/scichart/core/framework/SmartProperty;";
				// The value becomes a temporary local JNI reference, and the finally block deletes
				// it even if SetValue throws, so repeated writes do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares these with the object's actual managed type when choosing between
		/// virtual and non-virtual calls into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java NumericAxis already exists and only a managed wrapper is needed;
		/// transfer states whether the wrapper takes over the given reference.
		/// </summary>
		protected NumericAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='NumericAxis']/constructor[@name='NumericAxis' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NumericAxis (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound, for example when Java constructed
			// the object and activated this managed instance, so a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java type. The
			// handle is bound with SetHandle before FinishCreateInstance, which works on this
			// already bound instance, so the three steps must keep this order.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Only the raw handle of context went to Java, so KeepAlive stops the managed context
			// from being collected before the call returns.
			global::System.GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='NumericAxis']/constructor[@name='NumericAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisModifierSurface']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "")]
		protected unsafe NumericAxis (global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface axisModifierSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((axisModifierSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisModifierSurface).Handle);
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this.GetType (), __args);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this, __args);
			global::System.GC.KeepAlive (axisModifierSurface);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='NumericAxis']/constructor[@name='NumericAxis' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxisModifierSurface']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "")]
		protected unsafe NumericAxis (global::SciChart.Data.Model.IRange defaultNonZeroRange, global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface axisModifierSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as the public constructor, with two arguments; a null
			// argument is sent to Java as a null reference.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((defaultNonZeroRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultNonZeroRange).Handle);
			__args [1] = new JniArgumentValue ((axisModifierSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisModifierSurface).Handle);
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this.GetType (), __args);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this, __args);
			global::System.GC.KeepAlive (defaultNonZeroRange);
			global::System.GC.KeepAlive (axisModifierSurface);
		}

		/// <summary>
		/// Both accessors use non-virtual invocation, so they always run NumericAxis's own Java
		/// getScientificNotation and setScientificNotation.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.Axes.ScientificNotation ScientificNotation {
			[global::Android.Runtime.Register ("getScientificNotation", "()Lcom/scichart/charting/visuals/axes/ScientificNotation;", "GetGetScientificNotationHandler")]
			get {
				const string __id = "getScientificNotation.()Lcom/scichart/charting/visuals/axes/ScientificNotation;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setScientificNotation", "(Lcom/scichart/charting/visuals/axes/ScientificNotation;)V", "GetSetScientificNotation_Lcom_scichart_charting_visuals_axes_ScientificNotation_Handler")]
			set {
				const string __id = "setScientificNotation.(Lcom/scichart/charting/visuals/axes/ScientificNotation;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		protected override unsafe global::Java.Lang.Class Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate the runtime registers with Java for getVisibleRangeType; it is built
		/// on the first request and reused for every instance.
		/// </summary>
		static Delegate cb_getVisibleRangeType;
#pragma warning disable 0169
		static Delegate GetGetVisibleRangeTypeHandler ()
		{
			if (cb_getVisibleRangeType == null)
				cb_getVisibleRangeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleRangeType);
			return cb_getVisibleRangeType;
		}

		/// <summary>
		/// Runs when Java calls getVisibleRangeType on an object backed by a managed subclass. It
		/// looks up the managed peer without taking ownership of the caller's reference, reads the
		/// property, which may be overridden, and returns a new local reference to Java.
		/// </summary>
		static IntPtr n_GetVisibleRangeType (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Axes.NumericAxis __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.NumericAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleRangeType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike Type, this getter invokes virtually and names GetGetVisibleRangeTypeHandler in
		/// its Register attribute, so a managed override is reached both from C# and from Java.
		/// </summary>
		protected override unsafe global::Java.Lang.Class VisibleRangeType {
			[global::Android.Runtime.Register ("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
			get {
				const string __id = "getVisibleRangeType.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class JNI lookup cache shared by every member above, keyed to the Java class name
		/// and the NumericAxis managed type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/NumericAxis", typeof (NumericAxis));
	}
}
