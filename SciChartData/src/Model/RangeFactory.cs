/*
 * Wraps a Java range-factory class for .NET code through JNI, and holds no managed state except
 * the shared _members lookup. Each static property reads a Java static field on every access and
 * wraps the result as an IFactory. Each static method packs its arguments into a stack-allocated
 * JNI argument array, calls the Java static method named by a name-and-signature string, and wraps
 * the returned reference as an IRange. The parameterless constructor creates a Java peer only when
 * no handle is already attached.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeFactory']"
	[global::Android.Runtime.Register ("com/scichart/data/model/RangeFactory", DoNotGenerateAcw=true)]
	public class RangeFactory : global::Java.Lang.Object
	{

		[global::Android.Runtime.Register ("DATE_RANGE_FACTORY")]
		public static global::SciChart.Core.Common.IFactory DateRangeFactory {
			get {
				// The key joins the Java field name and its JNI type descriptor, and the lookup
				// fails if either one does not match the Java class. TransferLocalRef hands the
				// fresh local reference to the wrapper, so this getter keeps no reference of its
				// own.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IFactory>(_members.StaticFields.GetObjectValue ("DATE_RANGE_FACTORY.Lcom/scichart/core/common/Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DOUBLE_RANGE_FACTORY")]
		public static global::SciChart.Core.Common.IFactory DoubleRangeFactory {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IFactory>(_members.StaticFields.GetObjectValue ("DOUBLE_RANGE_FACTORY.Lcom/scichart/core/common/Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FLOAT_RANGE_FACTORY")]
		public static global::SciChart.Core.Common.IFactory FloatRangeFactory {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IFactory>(_members.StaticFields.GetObjectValue ("FLOAT_RANGE_FACTORY.Lcom/scichart/core/common/Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTEGER_RANGE_FACTORY")]
		public static global::SciChart.Core.Common.IFactory IntegerRangeFactory {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IFactory>(_members.StaticFields.GetObjectValue ("INTEGER_RANGE_FACTORY.Lcom/scichart/core/common/Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LONG_RANGE_FACTORY")]
		public static global::SciChart.Core.Common.IFactory LongRangeFactory {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IFactory>(_members.StaticFields.GetObjectValue ("LONG_RANGE_FACTORY.Lcom/scichart/core/common/Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SHORT_RANGE_FACTORY")]
		public static global::SciChart.Core.Common.IFactory ShortRangeFactory {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IFactory>(_members.StaticFields.GetObjectValue ("SHORT_RANGE_FACTORY.Lcom/scichart/core/common/Factory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolves; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's own Java class and managed type to
		/// the base Java.Lang.Object. The base uses them to tell calls on this exact type apart
		/// from calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected RangeFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member in the class resolves its Java fields, methods and constructor through this
		/// one descriptor, built from the Java class path and the managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/RangeFactory", typeof (RangeFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeFactory']/constructor[@name='RangeFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RangeFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java object to this instance, so the
			// method returns early rather than creating a second peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type, not typeof(RangeFactory), lets a managed subclass get a
			// Java object that matches its own type.
			var __v = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance, so the wrapper is already bound
			// to the new Java object when construction completes.
			SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeFactory']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange&lt;T&gt;']]"
		[global::Android.Runtime.Register ("clone", "(Lcom/scichart/data/model/IRange;)Lcom/scichart/data/model/IRange;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public unsafe static global::SciChart.Data.Model.IRange Clone (global::SciChart.Data.Model.IRange originalRange)
		{
			// The method name and JNI signature pick this overload out of the others on the Java
			// side.
			const string __id = "clone.(Lcom/scichart/data/model/IRange;)Lcom/scichart/data/model/IRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null C# argument is passed to Java as a null reference instead of throwing
				// here.
				__args [0] = new JniArgumentValue (originalRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) originalRange).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference becomes owned by the wrapper; a null Java result
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (originalRange);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeFactory']/method[@name='newRange' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("newRange", "(Ljava/lang/Class;)Lcom/scichart/data/model/IRange;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public unsafe static global::SciChart.Data.Model.IRange NewRange (global::Java.Lang.Class valueType)
		{
			const string __id = "newRange.(Ljava/lang/Class;)Lcom/scichart/data/model/IRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null rule as in Clone: a null valueType reaches Java as null.
				__args [0] = new JniArgumentValue (valueType == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (valueType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.model']/class[@name='RangeFactory']/method[@name='newRange' and count(parameter)=3 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='T'] and parameter[3][@type='T']]"
		[global::Android.Runtime.Register ("newRange", "(Ljava/lang/Class;Ljava/lang/Comparable;Ljava/lang/Comparable;)Lcom/scichart/data/model/IRange;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public unsafe static global::SciChart.Data.Model.IRange NewRange (global::Java.Lang.Class valueType, global::Java.Lang.Object min, global::Java.Lang.Object max)
		{
			const string __id = "newRange.(Ljava/lang/Class;Ljava/lang/Comparable;Ljava/lang/Comparable;)Lcom/scichart/data/model/IRange;";
			// min and max are copied into new local references owned by this method, while
			// valueType's existing handle is borrowed without a copy.
			IntPtr native_min = global::Android.Runtime.JNIEnv.ToLocalJniHandle (min), native_max = global::Android.Runtime.JNIEnv.ToLocalJniHandle (max);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (valueType == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueType).Handle);
				__args [1] = new JniArgumentValue (native_min);
				__args [2] = new JniArgumentValue (native_max);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the two local references made above are
				// always freed. The KeepAlive calls that follow cover all three wrappers until
				// this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_min);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_max);
				GC.KeepAlive (valueType);
				GC.KeepAlive (min);
				GC.KeepAlive (max);
			}
		}

	}
}
