/*
 * Exposes a Java factory class to .NET through JNI. The static properties read Java static fields
 * that hold ready-made IMath instances for byte, date, double, float, integer, long and short
 * values. Create asks the Java side for an IMath that matches a given Java class object. Every
 * field read, constructor call and method call goes through the shared _members descriptor, which
 * is bound to the Java class by its JNI name. Each returned object is wrapped so that the managed
 * wrapper takes ownership of the local JNI reference it receives.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Numerics.Math {
	[global::Android.Runtime.Register ("com/scichart/data/numerics/math/GenericMathFactory", DoNotGenerateAcw=true)]
	public class GenericMathFactory : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("BYTE_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath ByteMath {
			// Each get performs a new JNI static field read. The lookup string joins the field
			// name with its JNI type signature. TransferLocalRef hands the returned local
			// reference to the managed wrapper, which then releases it. The other six properties
			// follow the same pattern with their own field names.
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("BYTE_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("DATE_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath DateMath {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("DATE_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("DOUBLE_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath DoubleMath {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("DOUBLE_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("FLOAT_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath FloatMath {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("FLOAT_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("INTEGER_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath IntegerMath {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("INTEGER_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LONG_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath LongMath {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("LONG_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SHORT_MATH")]
		public static global::SciChart.Data.Numerics.Math.IMath ShortMath {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.StaticFields.GetObjectValue ("SHORT_MATH.Lcom/scichart/data/numerics/math/IMath;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java class object, read from the shared descriptor rather than looked up
		/// again.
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
		/// ThresholdClass and ThresholdType name the Java class and managed type that this binding
		/// represents. The runtime compares them with an instance's actual type when it chooses how
		/// to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer tells the wrapper whether it takes
		/// over the given reference.
		/// </summary>
		protected GenericMathFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GenericMathFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so a second Java object is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java ()V constructor, so
			// the managed object is already linked to its peer during that call.
			SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[global::Android.Runtime.Register ("create", "(Ljava/lang/Class;)Lcom/scichart/data/numerics/math/IMath;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::SciChart.Data.Numerics.Math.IMath Create (global::Java.Lang.Class mathClass)
		{
			const string __id = "create.(Ljava/lang/Class;)Lcom/scichart/data/numerics/math/IMath;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null mathClass is sent to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((mathClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mathClass).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Keeps mathClass reachable until the Java call has returned, so its handle cannot be
			// released mid-call.
			GC.KeepAlive (mathClass);
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The first argument is the JNI class name that every field, constructor and method lookup
		/// in this class resolves against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/math/GenericMathFactory", typeof (GenericMathFactory));
	}
}
