/*
 * Binds the Java rollover behavior class to a managed type so it can be created and called over
 * JNI. The shared _members table resolves the Java class, and the handle and type properties read
 * from it; the public constructor creates a new Java object, while the protected one wraps a
 * handle that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='RolloverBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/RolloverBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.RolloverModifier"})]
	public partial class RolloverBehavior : global::SciChart.Charting.Modifiers.Behaviors.VerticalSliceBehaviorBase {	internal static IntPtr class_ref {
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

	// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of the
	// reference.
	protected RolloverBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/RolloverBehavior", typeof (RolloverBehavior));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='RolloverBehavior']/constructor[@name='RolloverBehavior' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
	[Register (".ctor", "(Ljava/lang/Class;)V", "")]
	public unsafe RolloverBehavior (global::Java.Lang.Class modifierType)
	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already attached, so no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Ljava/lang/Class;)V";
		var __args = stackalloc JniArgumentValue [1];
		// A null class is passed to Java as a null reference.
		__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
		// Passing the runtime type lets a managed subclass get its own Java class.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		// Keeps modifierType from being collected before the JNI call has used its handle.
		GC.KeepAlive (modifierType);
	}
	}
}
