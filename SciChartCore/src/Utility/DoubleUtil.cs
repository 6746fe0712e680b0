/*
 * Exposes the Java class com.scichart.core.utility.DoubleUtil to .NET. Each static method packs
 * its arguments into a stack buffer of JNI values and calls the Java static method with the
 * matching name through the shared peer-member table. It returns that method's boolean or double
 * result unchanged, so no arithmetic happens in this managed code. The constructors either create
 * a Java instance or wrap an existing reference. Epsilon is registered against the Java field
 * EPSILON, and because it is a C# const its value 1E-15 is compiled into every caller.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility;

// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']"
[global::Android.Runtime.Register ("com/scichart/core/utility/DoubleUtil", DoNotGenerateAcw=true)]
public class DoubleUtil : global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/field[@name='EPSILON']"
	[global::Android.Runtime.Register ("EPSILON")]
	public const double Epsilon = (double) 1E-15;
	/// <summary>
	/// Handle of the Java class behind this binding, read from the shared peer-member table. It is
	/// declared new, so it hides the base class's own class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this type's peer-member table, so instance-level JNI work
	/// resolves against com/scichart/core/utility/DoubleUtil.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base which Java class and managed type mark this
	/// binding's boundary, which lets it tell a plain DoubleUtil apart from a managed subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one. The transfer argument states whether
	/// this wrapper takes over the given reference.
	/// </summary>
	protected DoubleUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DoubleUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java peer is already attached, as when the Java side created
		// the object and only its managed half is being set up, so no second Java instance is
		// made.
		if (Handle != IntPtr.Zero)
			return;

		// Passing the runtime type rather than typeof(DoubleUtil) lets a managed subclass be
		// created through its own Java class. The descriptor ()V selects the no-argument
		// constructor.
		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// The new object arrives as a local reference, and TransferLocalRef gives ownership of it
		// to this wrapper. This step must sit between the start and finish calls.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Static table binding the slash-form JNI class name to this managed type; every member
	/// resolves its Java class and methods through it. As a static initializer it is ready before
	/// any member first uses it, regardless of where it sits in the file.
	/// </summary>
	internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/DoubleUtil", typeof (DoubleUtil));
	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='isDivisibleBy' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("isDivisibleBy", "(DD)Z", "")]
	public static unsafe bool IsDivisibleBy (double value, double divisor)
	{
		// The id is the Java method name plus its JNI descriptor, where (DD)Z reads as two doubles
		// in and a boolean out. It keys the method lookup, so it must match the Java signature
		// exactly or resolving the method fails at run time.
		const string __id = "isDivisibleBy.(DD)Z";
		// The argument buffer lives on the stack for this call only, and its length must equal the
		// descriptor's parameter count.
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		// Slots follow the Java parameter order. Since both are doubles, swapping value and
		// divisor would still compile but would pass the arguments reversed.
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (divisor);
		// Calls the Java static method and returns its result as is. A Java exception thrown by
		// the call surfaces as a managed exception instead of a return value.
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='isPowerOf' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
	[global::Android.Runtime.Register ("isPowerOf", "(DDD)Z", "")]
	public static unsafe bool IsPowerOf (double value, double power, double logBase)
	{
		// (DDD)Z takes three doubles in the order value, power, logBase and returns a boolean.
		const string __id = "isPowerOf.(DDD)Z";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [3];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (power);
		__parameters [2] = new global::Java.Interop.JniArgumentValue (logBase);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='isRealNumber' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("isRealNumber", "(D)Z", "")]
	public static unsafe bool IsRealNumber (double number)
	{
		// (D)Z takes one double and returns a boolean, so the buffer below has a single slot to
		// match.
		const string __id = "isRealNumber.(D)Z";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (number);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='isZero' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("isZero", "(D)Z", "")]
	public static unsafe bool IsZero (double number)
	{
		const string __id = "isZero.(D)Z";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (number);
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='log' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("log", "(DD)D", "")]
	public static unsafe double Log (double value, double @base)
	{
		// (DD)D returns a double. The @ in @base escapes the C# keyword so it can be used as a
		// parameter name.
		const string __id = "log.(DD)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (@base);
		// InvokeDoubleMethod is the double-returning counterpart of the boolean call used by the
		// Is methods.
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='round' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("round", "(DI)D", "")]
	public static unsafe double Round (double value, int decimals)
	{
		const string __id = "round.(DI)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (decimals);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='roundDown' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("roundDown", "(DD)D", "")]
	public static unsafe double RoundDown (double value, double nearest)
	{
		const string __id = "roundDown.(DD)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (nearest);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='roundDownPower' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
	[global::Android.Runtime.Register ("roundDownPower", "(DDD)D", "")]
	public static unsafe double RoundDownPower (double value, double power, double logBase)
	{
		const string __id = "roundDownPower.(DDD)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [3];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (power);
		__parameters [2] = new global::Java.Interop.JniArgumentValue (logBase);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='roundOff' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("roundOff", "(D)D", "")]
	public static unsafe double RoundOff (double value)
	{
		// Two Java overloads share the name roundOff. The descriptor in each id, (D)D here and
		// (DIZ)D below, is what selects the right one, so the ids must keep the full signature and
		// not just the bare name.
		const string __id = "roundOff.(D)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='roundOff' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
	[global::Android.Runtime.Register ("roundOff", "(DIZ)D", "")]
	public static unsafe double RoundOff (double value, int decimals, bool toNearest)
	{
		const string __id = "roundOff.(DIZ)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [3];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (decimals);
		// toNearest is marshalled as a JNI boolean, the Z in (DIZ)D. The three slots must stay in
		// the order double, int, boolean.
		__parameters [2] = new global::Java.Interop.JniArgumentValue (toNearest);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='roundUp' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("roundUp", "(DD)D", "")]
	public static unsafe double RoundUp (double value, double nearest)
	{
		const string __id = "roundUp.(DD)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (nearest);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='DoubleUtil']/method[@name='roundUpPower' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
	[global::Android.Runtime.Register ("roundUpPower", "(DDD)D", "")]
	public static unsafe double RoundUpPower (double value, double power, double logBase)
	{
		// Mirrors RoundDownPower: the same three doubles in the same order, bound to the Java
		// method roundUpPower.
		const string __id = "roundUpPower.(DDD)D";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [3];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
		__parameters [1] = new global::Java.Interop.JniArgumentValue (power);
		__parameters [2] = new global::Java.Interop.JniArgumentValue (logBase);
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __parameters);
		return __rm;
	}

}
