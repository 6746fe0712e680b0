/*
 * Exposes the Java range base class to managed code. Each member forwards to the matching Java
 * method through the shared _members table, packing arguments into JniArgumentValue slots. Object
 * arguments are passed either as their existing handle or as a fresh local reference, and fresh
 * ones are released in a finally block. Virtual and abstract members also have a static n_
 * callback, whose delegate is built lazily by a Get...Handler method named in the Register
 * attribute. Java uses that callback to reach a managed override, so a managed subclass can
 * replace Diff, IsDefined, IsZero, Clone, GrowBy, MaxAsDouble, MinAsDouble or ValueType.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Data.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']"
	[global::Android.Runtime.Register ("com/scichart/data/model/RangeBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
	public abstract partial class RangeBase : global::Java.Lang.Object, global::Java.Lang.ICloneable, global::SciChart.Data.Model.IRange {

		// Hides the inherited class_ref and yields the JNI class handle of the Java range base
		// class, resolved through _members rather than looked up again.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Every invocation in this class goes through this table, so it must describe the Java
		// range base class that the Register attributes name.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The runtime compares this Java class with the instance's own class when choosing between
		// virtual and non-virtual dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// This is the managed counterpart of ThresholdClass: a subclass of RangeBase has a
		// different runtime type, and that difference is what the comparison looks for.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object. transfer says whether this peer takes over the reference
		// it is given or only borrows it.
		protected RangeBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Shared by all instances. Method lookups are keyed by Java name plus JNI signature
		// strings like the __id constants below, so those strings must match the Java declarations
		// exactly.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/RangeBase", typeof (global::SciChart.Data.Model.RangeBase));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/constructor[@name='RangeBase' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.RangeBase'] and parameter[2][@type='com.scichart.data.numerics.math.IMath<? extends java.lang.Comparable<?>>']]"
		[Register (".ctor", "(Lcom/scichart/data/model/RangeBase;Lcom/scichart/data/numerics/math/IMath;)V", "")]
		protected unsafe RangeBase (global::SciChart.Data.Model.RangeBase range, global::SciChart.Data.Numerics.Math.IMath math) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This JNI signature picks the copy-style Java constructor, which takes another range
			// plus a math helper.
			const string __id = "(Lcom/scichart/data/model/RangeBase;Lcom/scichart/data/numerics/math/IMath;)V";
			// A handle can already be attached when the Java side created the object and is now
			// building its managed peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack and is only valid for the duration of this
			// constructor call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null range becomes a JNI null. Otherwise the wrapper's existing handle is
			// borrowed, so nothing needs to be released afterwards.
			__args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			__args [1] = new JniArgumentValue ((math == null) ? IntPtr.Zero : ((global::Java.Lang.Object) math).Handle);
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class rather than of the abstract Java base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The local reference is handed to this peer, which keeps its own reference from here
			// on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor body runs only here, after the handle is set, so anything it
			// calls back into managed code finds this peer already bound.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/constructor[@name='RangeBase' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='T'] and parameter[3][@type='com.scichart.data.numerics.math.IMath<? extends java.lang.Comparable<?>>']]"
		[Register (".ctor", "(Ljava/lang/Comparable;Ljava/lang/Comparable;Lcom/scichart/data/numerics/math/IMath;)V", "")]
		protected unsafe RangeBase (global::Java.Lang.Object min, global::Java.Lang.Object max, global::SciChart.Data.Numerics.Math.IMath math) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Comparable;Ljava/lang/Comparable;Lcom/scichart/data/numerics/math/IMath;)V";
			// Same already-bound check as the copy constructor, for the min/max/math form.
			if (Handle != IntPtr.Zero)
				return;

			// Converting each bound value creates a new local reference, unlike the borrowed
			// handle used for math, so both values must be released in the finally block.
			IntPtr native_min = JNIEnv.ToLocalJniHandle (min);
			IntPtr native_max = JNIEnv.ToLocalJniHandle (max);
			// The try begins after both conversions, so the finally block always deletes exactly
			// the two references created above, even if construction throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_min);
				__args [1] = new JniArgumentValue (native_max);
				// math is borrowed the same way as in the copy constructor, and a null math is
				// sent to Java as null.
				__args [2] = new JniArgumentValue ((math == null) ? IntPtr.Zero : ((global::Java.Lang.Object) math).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local references are a limited per-thread resource, so they are freed here
				// instead of waiting for the native frame to end.
				JNIEnv.DeleteLocalRef (native_min);
				JNIEnv.DeleteLocalRef (native_max);
			}
		}

		// Cached delegate for the Java-to-managed getDiff callback. It stays null until the
		// handler is first requested.
		static Delegate cb_getDiff;
		#pragma warning disable 0169
		static Delegate GetGetDiffHandler ()
		{
			// The delegate is built on first request and reused after that. JNINativeWrapper wraps
			// n_GetDiff so a managed exception is not left to unwind through native frames.
			if (cb_getDiff == null)
				cb_getDiff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiff);
			return cb_getDiff;
		}

		// Java calls this when it invokes getDiff on an object whose managed class overrides Diff.
		static IntPtr n_GetDiff (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. The peer only
			// looks up or wraps it and must not free it.
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which becomes the Java
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Diff);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getDiff' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object Diff {
			[Register ("getDiff", "()Ljava/lang/Comparable;", "GetGetDiffHandler")]
			get {
				const string __id = "getDiff.()Ljava/lang/Comparable;";
				// The result is a Comparable of the range's value type, returned as a general Java
				// object. The TransferLocalRef in the next step lets the wrapper take over JNI's
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Same cached-callback pattern as cb_getDiff, here for getIsDefined.
		static Delegate cb_getIsDefined;
		#pragma warning disable 0169
		static Delegate GetGetIsDefinedHandler ()
		{
			if (cb_getIsDefined == null)
				cb_getIsDefined = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsDefined);
			return cb_getIsDefined;
		}

		// Returns the managed IsDefined of the peer that matches native__this, so a managed
		// override decides the answer Java sees.
		static bool n_GetIsDefined (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDefined;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getIsDefined' and count(parameter)=0]"
		public virtual unsafe bool IsDefined {
			[Register ("getIsDefined", "()Z", "GetGetIsDefinedHandler")]
			get {
				const string __id = "getIsDefined.()Z";
				// The answer comes from whichever getIsDefined applies to this instance, unless
				// dispatch is held to the base class because a managed subclass is calling
				// through.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getIsMinMaxValid' and count(parameter)=0]"
		public unsafe bool IsMinMaxValid {
			[Register ("getIsMinMaxValid", "()Z", "GetGetIsMinMaxValidHandler")]
			get {
				const string __id = "getIsMinMaxValid.()Z";
				// Non-virtual, with no callback: Java's own getIsMinMaxValid always runs, and a
				// managed subclass cannot replace it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Cached callback delegate for getIsZero, created on first use by GetGetIsZeroHandler.
		static Delegate cb_getIsZero;
		#pragma warning disable 0169
		static Delegate GetGetIsZeroHandler ()
		{
			if (cb_getIsZero == null)
				cb_getIsZero = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsZero);
			return cb_getIsZero;
		}

		// Entry point Java uses to reach a managed override of IsZero.
		static bool n_GetIsZero (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsZero;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getIsZero' and count(parameter)=0]"
		public virtual unsafe bool IsZero {
			[Register ("getIsZero", "()Z", "GetGetIsZeroHandler")]
			get {
				const string __id = "getIsZero.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getMath' and count(parameter)=0]"
		public unsafe global::SciChart.Data.Numerics.Math.IMath Math {
			[Register ("getMath", "()Lcom/scichart/data/numerics/math/IMath;", "GetGetMathHandler")]
			get {
				const string __id = "getMath.()Lcom/scichart/data/numerics/math/IMath;";
				// The math helper fixed at construction is fetched from Java each time, and a new
				// wrapper may be returned per call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getMax' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMax' and count(parameter)=1 and parameter[1][@type='T']]"
		public unsafe global::Java.Lang.Object Max {
			[Register ("getMax", "()Ljava/lang/Comparable;", "GetGetMaxHandler")]
			get {
				const string __id = "getMax.()Ljava/lang/Comparable;";
				// Max is typed as a general Java object because the Java type parameter T only
				// promises Comparable. Callers must cast to the concrete value type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMax", "(Ljava/lang/Comparable;)V", "GetSetMax_Ljava_lang_Comparable_Handler")]
			set {
				const string __id = "setMax.(Ljava/lang/Comparable;)V";
				// A new local reference for value is made for this one call and released in the
				// finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The setter runs Java's setMax directly. Any observers registered with
					// AddRangeChangeObserver are notified, if at all, on the Java side.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even when setMax throws, so repeated failing sets do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='getMin' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMin' and count(parameter)=1 and parameter[1][@type='T']]"
		public unsafe global::Java.Lang.Object Min {
			[Register ("getMin", "()Ljava/lang/Comparable;", "GetGetMinHandler")]
			get {
				const string __id = "getMin.()Ljava/lang/Comparable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMin", "(Ljava/lang/Comparable;)V", "GetSetMin_Ljava_lang_Comparable_Handler")]
			set {
				const string __id = "setMin.(Ljava/lang/Comparable;)V";
				// Same create-then-release pattern as the Max setter, applied to setMin.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='addRangeChangeObserver' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRangeChangeObserver']]"
		[Register ("addRangeChangeObserver", "(Lcom/scichart/data/model/IRangeChangeObserver;)V", "")]
		public unsafe void AddRangeChangeObserver (global::SciChart.Data.Model.IRangeChangeObserver observer)
		{
			const string __id = "addRangeChangeObserver.(Lcom/scichart/data/model/IRangeChangeObserver;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The observer is passed by its existing handle, so the Java side keeps it only by its
			// own reference, and a null observer reaches Java as null.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='clipTo' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[Register ("clipTo", "(Lcom/scichart/data/model/IRange;)V", "")]
		public unsafe void ClipTo (global::SciChart.Data.Model.IRange maximumRange)
		{
			const string __id = "clipTo.(Lcom/scichart/data/model/IRange;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The one-argument overload leaves the choice of clip mode to the Java side.
			__args [0] = new JniArgumentValue ((maximumRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maximumRange).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='clipTo' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.data.model.RangeClipMode']]"
		[Register ("clipTo", "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/RangeClipMode;)V", "")]
		public unsafe void ClipTo (global::SciChart.Data.Model.IRange maximumRange, global::SciChart.Data.Model.RangeClipMode clipMode)
		{
			const string __id = "clipTo.(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/RangeClipMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((maximumRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maximumRange).Handle);
			// clipMode is a Java-backed object rather than a plain number, so it is passed as a
			// handle, with null mapped to a JNI null.
			__args [1] = new JniArgumentValue ((clipMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clipMode).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Cached callback delegate for clone, which lets Java reach the abstract managed Clone
		// implemented by a subclass or by the invoker type.
		static Delegate cb_clone;
		#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		// Java's clone on a managed subclass lands here and is forwarded to that subclass's Clone.
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cloned range is returned to Java as a new local reference, which the Java caller
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='isValueWithinRange' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("isValueWithinRange", "(Ljava/lang/Comparable;)Z", "")]
		public unsafe bool IsValueWithinRange (global::Java.Lang.Object value)
		{
			const string __id = "isValueWithinRange.(Ljava/lang/Comparable;)Z";
			// The value to test gets its own local reference, released in the finally block
			// whether or not the call throws.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Returning from inside try still runs the finally block, so the reference is
				// deleted after Java has produced the boolean.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// The reference is released only after the call, because Java reads the argument
				// during it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='removeRangeChangeObserver' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRangeChangeObserver']]"
		[Register ("removeRangeChangeObserver", "(Lcom/scichart/data/model/IRangeChangeObserver;)V", "")]
		public unsafe void RemoveRangeChangeObserver (global::SciChart.Data.Model.IRangeChangeObserver observer)
		{
			const string __id = "removeRangeChangeObserver.(Lcom/scichart/data/model/IRangeChangeObserver;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[Register ("set", "(Lcom/scichart/data/model/IRange;)V", "")]
		public unsafe void Set (global::SciChart.Data.Model.IRange range)
		{
			const string __id = "set.(Lcom/scichart/data/model/IRange;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Set takes min and max from another range. A null range is passed through to Java,
			// which decides how to handle it.
			__args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMinMax' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[Register ("setMinMax", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "")]
		public unsafe void SetMinMax (global::Java.Lang.Object min, global::Java.Lang.Object max)
		{
			const string __id = "setMinMax.(Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
			// Both endpoints get their own local references up front. Unlike the Forced variant,
			// this calls Java's plain setMinMax.
			IntPtr native_min = JNIEnv.ToLocalJniHandle (min);
			IntPtr native_max = JNIEnv.ToLocalJniHandle (max);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_min);
				__args [1] = new JniArgumentValue (native_max);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_min);
				JNIEnv.DeleteLocalRef (native_max);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMinMaxDouble' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("setMinMaxDouble", "(DD)V", "")]
		public unsafe void SetMinMaxDouble (double min, double max)
		{
			const string __id = "setMinMaxDouble.(DD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Doubles go in directly as primitive JNI values, so no references are created and no
			// cleanup is needed.
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMinMaxDoubleForced' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("setMinMaxDoubleForced", "(DD)V", "")]
		public unsafe void SetMinMaxDoubleForced (double min, double max)
		{
			// Same primitive argument packing as SetMinMaxDouble, but it targets the separate Java
			// method setMinMaxDoubleForced.
			const string __id = "setMinMaxDoubleForced.(DD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMinMaxForced' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[Register ("setMinMaxForced", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "")]
		public unsafe void SetMinMaxForced (global::Java.Lang.Object min, global::Java.Lang.Object max)
		{
			// Same reference handling as SetMinMax, but it calls Java's setMinMaxForced, a
			// different method with its own behaviour.
			const string __id = "setMinMaxForced.(Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
			IntPtr native_min = JNIEnv.ToLocalJniHandle (min);
			IntPtr native_max = JNIEnv.ToLocalJniHandle (max);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_min);
				__args [1] = new JniArgumentValue (native_max);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_min);
				JNIEnv.DeleteLocalRef (native_max);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='setMinMaxWithLimit' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='com.scichart.data.model.IRange']]"
		[Register ("setMinMaxWithLimit", "(DDLcom/scichart/data/model/IRange;)V", "")]
		public unsafe void SetMinMaxWithLimit (double min, double max, global::SciChart.Data.Model.IRange maximumRange)
		{
			const string __id = "setMinMaxWithLimit.(DDLcom/scichart/data/model/IRange;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			// The limiting range is borrowed by handle. The two doubles come first to match the
			// JNI signature order (D, D, then IRange).
			__args [2] = new JniArgumentValue ((maximumRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maximumRange).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='union' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[Register ("union", "(Lcom/scichart/data/model/IRange;)V", "")]
		public unsafe void Union (global::SciChart.Data.Model.IRange range)
		{
			const string __id = "union.(Lcom/scichart/data/model/IRange;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This overload merges another range into this one. A null range is passed to Java as
			// null.
			__args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeBase']/method[@name='union' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[Register ("union", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "")]
		public unsafe void Union (global::Java.Lang.Object min, global::Java.Lang.Object max)
		{
			const string __id = "union.(Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
			// The min/max overload of union needs two local references, created here and released
			// together in the finally block.
			IntPtr native_min = JNIEnv.ToLocalJniHandle (min);
			IntPtr native_max = JNIEnv.ToLocalJniHandle (max);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_min);
				__args [1] = new JniArgumentValue (native_max);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_min);
				JNIEnv.DeleteLocalRef (native_max);
			}
		}

		// Cached callback for the abstract growBy, built from an Action delegate because the Java
		// method returns void.
		static Delegate cb_growBy_DD;
		#pragma warning disable 0169
		static Delegate GetGrowBy_DDHandler ()
		{
			if (cb_growBy_DD == null)
				cb_growBy_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_GrowBy_DD);
			return cb_growBy_DD;
		}

		// Receives the two fractions as raw doubles straight from Java, so no conversion or
		// reference cleanup is needed.
		static void n_GrowBy_DD (IntPtr jnienv, IntPtr native__this, double minFraction, double maxFraction)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Control passes to the subclass's GrowBy. For example, a Java call growBy(0.1, 0.2)
			// arrives here as GrowBy(0.1, 0.2).
			__this.GrowBy (minFraction, maxFraction);
		}
		#pragma warning restore 0169

		// Cached callback for getMaxAsDouble, so Java can read a managed subclass's MaxAsDouble.
		static Delegate cb_getMaxAsDouble;
		#pragma warning disable 0169
		static Delegate GetGetMaxAsDoubleHandler ()
		{
			if (cb_getMaxAsDouble == null)
				cb_getMaxAsDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxAsDouble);
			return cb_getMaxAsDouble;
		}

		// Returns a primitive double, so the value goes back to Java without any reference
		// handling.
		static double n_GetMaxAsDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxAsDouble;
		}
		#pragma warning restore 0169

		// Cached callback for getMinAsDouble, built once and reused for every later registration
		// request.
		static Delegate cb_getMinAsDouble;
		#pragma warning disable 0169
		static Delegate GetGetMinAsDoubleHandler ()
		{
			if (cb_getMinAsDouble == null)
				cb_getMinAsDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinAsDouble);
			return cb_getMinAsDouble;
		}

		// Mirror of n_GetMaxAsDouble for the lower bound.
		static double n_GetMinAsDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinAsDouble;
		}
		#pragma warning restore 0169

		// Cached callback for getValueType, the last abstract member that Java can route to
		// managed code.
		static Delegate cb_getValueType;
		#pragma warning disable 0169
		static Delegate GetGetValueTypeHandler ()
		{
			if (cb_getValueType == null)
				cb_getValueType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueType);
			return cb_getValueType;
		}

		// Wraps native__this without taking ownership, reads the managed ValueType, and hands the
		// Java class object back.
		static IntPtr n_GetValueType (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Data.Model.RangeBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ValueType is already a Java class wrapper, so it converts to a new local reference
			// that the Java caller receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.ValueType);
		}
		#pragma warning restore 0169
	}
}
