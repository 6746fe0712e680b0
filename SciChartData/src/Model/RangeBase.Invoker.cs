using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Model {
	/// <summary>
	/// <para>An abstract base class for Range types, implementing basic functionality such as Min, Max, Grow etc. Base type for <see cref="T:Com.Scichart.Data.Model.DoubleRange" />,  <see cref="T:Com.Scichart.Data.Model.IntegerRange" />, <see cref="T:Com.Scichart.Data.Model.DateRange" />.</para>
	/// </summary>
	/// <java-name>
	/// com/scichart/data/model/RangeBase
	/// </java-name>
	[global::Android.Runtime.Register("com/scichart/data/model/RangeBase", DoNotGenerateAcw=true)]
	internal class RangeBaseInvoker : global::SciChart.Data.Model.RangeBase {

		/// <summary>
		/// RangeBase is abstract, so this concrete wrapper is what a Java RangeBase instance
		/// becomes when it reaches managed code without a more specific bound type.
		/// </summary>
		public RangeBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returning the invoker's own type keeps calls made through this wrapper virtual, so they
		/// reach the Java object's real implementation of the abstract members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// These peer members are keyed to RangeBaseInvoker, so lookups made for the invoker do not
		/// share the cache that RangeBase uses.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/data/model/RangeBase", typeof (RangeBaseInvoker));
		/// <summary>
		/// <para>Clones the current Range instance and returns it</para>
		/// </summary>
		/// <returns>
		/// <para>a clone of the current Range instance.</para>
		/// </returns>
		/// <java-name>
		/// clone
		/// </java-name>
		[Register ("clone", "()Lcom/scichart/data/model/IRange;", "GetCloneHandler")]
		public override unsafe global::SciChart.Data.Model.IRange Clone ()
		{
			const string __id = "clone.()Lcom/scichart/data/model/IRange;";

			// Abstract invocation always dispatches virtually, since RangeBase has no Java body of
			// clone to call non-virtually. The local reference is consumed while wrapping the
			// result as IRange.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// <para>Returns the maximum value in the range as a double. i.e. cast the max value to double</para>
		/// </summary>
		/// <returns>
		/// <para>the maximum value in the range as a double</para>
		/// </returns>
		/// <java-name>
		/// getMaxAsDouble
		/// </java-name>
		public override unsafe double MaxAsDouble {
			[Register ("getMaxAsDouble", "()D", "GetGetMaxAsDoubleHandler")]
			get {
				const string __id = "getMaxAsDouble.()D";

				// This returns the result of the Java object's own getMaxAsDouble, so the
				// conversion to double happens on the Java side.
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}


		/// <summary>
		/// <para>Returns the minimum value in the range as a double. i.e. cast the minimum value to double</para>
		/// </summary>
		/// <returns>
		/// <para>the minimum value in the range as a double</para>
		/// </returns>
		/// <java-name>
		/// getMinAsDouble
		/// </java-name>
		public override unsafe double MinAsDouble {
			[Register ("getMinAsDouble", "()D", "GetGetMinAsDoubleHandler")]
			get {
				const string __id = "getMinAsDouble.()D";

				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}


		/// <summary>
		/// <para>Gets the value type class object for the type represented by this Range instance</para>
		/// </summary>
		/// <returns>
		/// <para>the Class object for the type represented by this instance</para>
		/// </returns>
		/// <java-name>
		/// getValueType
		/// </java-name>
		public override unsafe global::Java.Lang.Class ValueType {
			[Register ("getValueType", "()Ljava/lang/Class;", "GetGetValueTypeHandler")]
			get {
				const string __id = "getValueType.()Ljava/lang/Class;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// <para>Grows the range by the specified fraction.</para>
		/// </summary>
		/// <java-name>
		/// growBy
		/// </java-name>
		[Register ("growBy", "(DD)V", "GetGrowBy_DDHandler")]
		public override unsafe void GrowBy (double minFraction, double maxFraction)
		{
			const string __id = "growBy.(DD)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minFraction);
			__args [1] = new JniArgumentValue (maxFraction);
			// Both fractions are forwarded as given, and managed code does no range or sign
			// checking on them.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}

	public abstract partial class RangeBase {
		/// <summary>
		/// <para>Clones the current Range instance and returns it</para>
		/// </summary>
		/// <returns>
		/// <para>a clone of the current Range instance.</para>
		/// </returns>
		/// <java-name>
		/// clone
		/// </java-name>
		[Register ("clone", "()Lcom/scichart/data/model/IRange;", "GetCloneHandler")]
		public abstract global::SciChart.Data.Model.IRange Clone ();

		/// <summary>
		/// <para>Returns the maximum value in the range as a double. i.e. cast the max value to double</para>
		/// </summary>
		/// <returns>
		/// <para>the maximum value in the range as a double</para>
		/// </returns>
		/// <java-name>
		/// getMaxAsDouble
		/// </java-name>
		public abstract double MaxAsDouble {
			// Managed subclasses must implement this property. Java calls reach the override
			// through GetGetMaxAsDoubleHandler.
			[Register ("getMaxAsDouble", "()D", "GetGetMaxAsDoubleHandler")]
			get;
		}

		/// <summary>
		/// <para>Returns the minimum value in the range as a double. i.e. cast the minimum value to double</para>
		/// </summary>
		/// <returns>
		/// <para>the minimum value in the range as a double</para>
		/// </returns>
		/// <java-name>
		/// getMinAsDouble
		/// </java-name>
		public abstract double MinAsDouble {
			[Register ("getMinAsDouble", "()D", "GetGetMinAsDoubleHandler")]
			get;
		}

		/// <summary>
		/// <para>Gets the value type class object for the type represented by this Range instance</para>
		/// </summary>
		/// <returns>
		/// <para>the Class object for the type represented by this instance</para>
		/// </returns>
		/// <java-name>
		/// getValueType
		/// </java-name>
		public abstract global::Java.Lang.Class ValueType {
			[Register ("getValueType", "()Ljava/lang/Class;", "GetGetValueTypeHandler")]
			get;
		}


		/// <summary>
		/// <para>Grows the range by the specified fraction.</para>
		/// </summary>
		/// <java-name>
		/// growBy
		/// </java-name>
		[Register ("growBy", "(DD)V", "GetGrowBy_DDHandler")]
		public abstract void GrowBy (double minFraction, double maxFraction);
	}
}
