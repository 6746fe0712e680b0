/*
 * Exposes the Java RolloverModifier class to C# by forwarding each member through JNI to a Java
 * object that this wrapper holds by handle. The static _members table resolves Java method IDs by
 * name and signature and caches them. The constructors create that Java object and bind its handle
 * to the wrapper, and DrawVerticalLine and VerticalLinePaint call the matching Java getter or
 * setter on it. A property can only work once Handle is set, either by a creating constructor or
 * by the runtime through the wrapping constructor.
 */
using System;
using Android.Runtime;
using System.CodeDom.Compiler;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RolloverModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/RolloverModifier", DoNotGenerateAcw=true)]
	public class RolloverModifier : global::SciChart.Charting.Modifiers.TooltipModifierWithAxisLabelsBase {


		/// <summary>
		/// JNI handle of the Java class, read through _members; it hides the inherited class_ref so
		/// callers get this class rather than the parent's.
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
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding stops
		/// at; the interop layer compares them with the object's runtime type to choose between
		/// virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected RolloverModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RolloverModifier']/constructor[@name='RolloverModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RolloverModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the Java side created the object and the runtime then
			// activated this managed peer, so the existing Java object is kept instead of a second
			// one being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For this exact type StartCreateInstance builds the Java object with its
				// constructor; for a managed subclass it allocates the subclass's Java class and
				// FinishCreateInstance runs the constructor afterwards, once SetHandle has bound
				// the peer so callbacks during construction can find it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef makes the returned local reference into the wrapper's own
				// reference and frees the local one, so the object outlives the current JNI frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/RolloverBehavior;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;)V", "")]
		protected unsafe RolloverModifier (global::SciChart.Charting.Modifiers.Behaviors.RolloverBehavior rolloverBehavior, global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase axisTooltipsBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go in a stack buffer in signature order, rolloverBehavior then
				// axisTooltipsBehavior; a null behavior reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((rolloverBehavior == null) ? IntPtr.Zero : rolloverBehavior.Handle);
				__args [1] = new JniArgumentValue ((axisTooltipsBehavior == null) ? IntPtr.Zero : axisTooltipsBehavior.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/RolloverBehavior;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/RolloverBehavior;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java constructor returns, so no
				// finalizer can release a reference whose raw handle is still in the buffer.
				GC.KeepAlive (rolloverBehavior);
				GC.KeepAlive (axisTooltipsBehavior);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RolloverModifier']/method[@name='getDrawVerticalLine' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RolloverModifier']/method[@name='setDrawVerticalLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool DrawVerticalLine {
			[Register ("getDrawVerticalLine", "()Z", "GetGetDrawVerticalLineHandler")]
			get {
				const string __id = "getDrawVerticalLine.()Z";
				// Calls this class's Java getter directly rather than dispatching to a Java
				// override; the setter below does the same with the boolean passed as a JNI
				// jboolean.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDrawVerticalLine", "(Z)V", "GetSetDrawVerticalLine_ZHandler")]
			set {
				const string __id = "setDrawVerticalLine.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RolloverModifier']/method[@name='getVerticalLinePaint' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Paint VerticalLinePaint {
			[Register ("getVerticalLinePaint", "()Landroid/graphics/Paint;", "GetGetVerticalLinePaintHandler")]
			get {
				const string __id = "getVerticalLinePaint.()Landroid/graphics/Paint;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference, reusing a Paint wrapper already
				// bound to that Java object and returning null for a null reference. With no
				// setter, the property cannot be assigned from C#.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once for the type; it holds the Java class name and managed type and caches each
		/// method ID the first time its name-and-signature key is used by the creating constructors
		/// and properties above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/RolloverModifier", typeof (RolloverModifier));

	}
}
