/*
 * Declares .NET types for Java types from the chart data library: the range, range observer, data
 * distribution, list and math interfaces, plus IndexRange and Point2DSeries classes that only wrap
 * Java construction. Each Register attribute ties a member to a Java name and JNI signature. For
 * interfaces it also names an Invoker type in the SciChart.Android.Data assembly, which carries
 * calls on objects made by Java. IRange bounds travel as Java objects, typed Comparable in the
 * signatures, and IRange<T> adds typed members for implementations such as DoubleRange.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Model {
	/// A range of values between a minimum and a maximum.
	[Register ("com/scichart/data/model/IRange", "", "SciChart.Data.Model.IRangeInvoker")]
	public partial interface IRange : global::Java.Lang.ICloneable {
		/// <summary>
		/// The C# type is Java.Lang.Object, but the JNI signature says java.lang.Comparable. Values
		/// passed must therefore be Java objects of a comparable class, such as a Java Double.
		/// </summary>
		global::Java.Lang.Object Min {
			[Register ("getMin", "()Ljava/lang/Comparable;", "GetGetMinHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
			[Register ("setMin", "(Ljava/lang/Comparable;)V", "GetSetMinHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] set;
		}

		global::Java.Lang.Object Max {
			[Register ("getMax", "()Ljava/lang/Comparable;", "GetGetMaxHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
			[Register ("setMax", "(Ljava/lang/Comparable;)V", "GetSetMaxHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] set;
		}

		/// <summary>
		/// Only getDiff is registered, so Diff cannot be set through this interface.
		/// </summary>
		global::Java.Lang.Object Diff {
			[Register ("getDiff", "()Ljava/lang/Comparable;", "GetGetDiffHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
		}

		/// <summary>
		/// Both flags come straight from Java as primitive booleans. This interface does not define
		/// what makes a range defined or zero.
		/// </summary>
		bool IsDefined {
			[Register ("getIsDefined", "()Z", "GetGetIsDefinedHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
		}

		bool IsZero {
			[Register ("getIsZero", "()Z", "GetGetIsZeroHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
		}

		/// <summary>
		/// These getters return primitive doubles, so a caller needing a number need not unbox Min
		/// or Max.
		/// </summary>
		double MinAsDouble {
			[Register ("getMinAsDouble", "()D", "GetGetMinAsDoubleHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
		}

		double MaxAsDouble {
			[Register ("getMaxAsDouble", "()D", "GetGetMaxAsDoubleHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
		}

		global::Java.Lang.Class ValueType {
			[Register ("getValueType", "()Ljava/lang/Class;", "GetGetValueTypeHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")] get;
		}

		/// <summary>
		/// SetMinMax, SetMinMaxDouble and SetMinMaxForced each map to a distinct Java method name.
		/// The first and third take boxed Comparable bounds; the second takes primitive doubles.
		/// </summary>
		[Register ("setMinMax", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetSetMinMaxHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		void SetMinMax (global::Java.Lang.Object min, global::Java.Lang.Object max);

		[Register ("setMinMaxDouble", "(DD)V", "GetSetMinMaxDoubleHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		void SetMinMaxDouble (double min, double max);

		[Register ("setMinMaxForced", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetSetMinMaxForcedHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		void SetMinMaxForced (global::Java.Lang.Object min, global::Java.Lang.Object max);

		[Register ("growBy", "(DD)V", "GetGrowByHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		void GrowBy (double minFraction, double maxFraction);

		/// <summary>
		/// The return type is IRange, matching the JNI signature, and DoubleRange overrides this
		/// member.
		/// </summary>
		[Register ("clone", "()Lcom/scichart/data/model/IRange;", "GetCloneHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		global::SciChart.Data.Model.IRange Clone ();

		/// <summary>
		/// Observers pass as Java objects. IRangeChangeObserver declares no members here, so an
		/// implementation only has to be a Java peer.
		/// </summary>
		[Register ("addRangeChangeObserver", "(Lcom/scichart/data/model/IRangeChangeObserver;)V", "GetAddRangeChangeObserverHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		void AddRangeChangeObserver (global::SciChart.Data.Model.IRangeChangeObserver observer);

		[Register ("removeRangeChangeObserver", "(Lcom/scichart/data/model/IRangeChangeObserver;)V", "GetRemoveRangeChangeObserverHandler:SciChart.Data.Model.IRangeInvoker, SciChart.Android.Data")]
		void RemoveRangeChangeObserver (global::SciChart.Data.Model.IRangeChangeObserver observer);

	}
}

namespace SciChart.Data.Model {
	/// Told when the bounds of a range change.
	[Register ("com/scichart/data/model/IRangeChangeObserver", "", "SciChart.Data.Model.IRangeChangeObserverInvoker")]
	public partial interface IRangeChangeObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Data.Model {
	/// Tells whether data are sorted and evenly spaced.
	[Register ("com/scichart/data/model/IDataDistributionProvider", "", "SciChart.Data.Model.IDataDistributionProviderInvoker")]
	public partial interface IDataDistributionProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java getters here are named isDataEvenlySpaced and isDataSortedAscending, not
		/// getIs..., and the name in each attribute must match Java exactly.
		/// </summary>
		bool IsDataEvenlySpaced {
			[Register ("isDataEvenlySpaced", "()Z", "GetIsDataEvenlySpacedHandler:SciChart.Data.Model.IDataDistributionProviderInvoker, SciChart.Android.Data")] get;
		}

		bool IsDataSortedAscending {
			[Register ("isDataSortedAscending", "()Z", "GetIsDataSortedAscendingHandler:SciChart.Data.Model.IDataDistributionProviderInvoker, SciChart.Android.Data")] get;
		}

	}
}

namespace SciChart.Data.Model {
	/// A list of values of one value type, as the data series hold them.
	[Register ("com/scichart/data/model/ISciList", "", "SciChart.Data.Model.ISciListInvoker")]
	public partial interface ISciList : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Data.Model {
	/// A list that also tracks how its values are distributed.
	[Register ("com/scichart/data/model/ISmartList", "", "SciChart.Data.Model.ISmartListInvoker")]
	public partial interface ISmartList : global::SciChart.Data.Model.ISciList, global::SciChart.Data.Model.IDataDistributionProvider {
	}
}

namespace SciChart.Data.Numerics.Math {
	/// Arithmetic on the values of one value type.
	[Register ("com/scichart/data/numerics/math/IMath", "", "SciChart.Data.Numerics.Math.IMathInvoker")]
	public partial interface IMath : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Data.Model {
	/// A range of indices into a data series.
	[global::Android.Runtime.Register ("com/scichart/data/model/IndexRange", DoNotGenerateAcw=true)]
	public partial class IndexRange : global::Java.Lang.Object {
		/// <summary>
		/// All construction in IndexRange resolves the Java class through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/IndexRange", typeof (IndexRange));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected IndexRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe IndexRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// The cast reads the Handle of the Java.Lang.Object base. Zero means no Java object is
			// bound yet, so one is created below.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(II)V", "")]
		public unsafe IndexRange (int min, int max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(II)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both indices pass as primitive JNI ints. Nothing here checks their order or sign.
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}

namespace SciChart.Data.Model {
	/// The x and y values of points that a resampler writes.
	[global::Android.Runtime.Register ("com/scichart/data/model/Point2DSeries", DoNotGenerateAcw=true)]
	public partial class Point2DSeries : global::Java.Lang.Object {
		/// <summary>
		/// All construction in Point2DSeries resolves the Java class through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/Point2DSeries", typeof (Point2DSeries));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Point2DSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Point2DSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe Point2DSeries (int capacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(I)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The capacity passes as a primitive JNI int, with no check here for negative values.
			__args [0] = new JniArgumentValue (capacity);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
namespace SciChart.Data.Model {
	/// A range with typed bounds, as DateRange and DoubleRange give them to .NET callers.
	public partial interface IRange<T> : global::SciChart.Data.Model.IRange {
		/// <summary>
		/// These members hide the untyped IRange members. Seen as IRange&lt;double&gt;, a
		/// DoubleRange returns a double; seen as IRange, it returns a Java object. Both views read
		/// the same Java bounds.
		/// </summary>
		new T Min { get; set; }

		new T Max { get; set; }

		new T Diff { get; }

		/// <summary>
		/// This overloads the untyped SetMinMax. With T as double, calls with raw doubles bind here
		/// and calls with Java objects bind to the IRange version.
		/// </summary>
		void SetMinMax (T min, T max);
	}
}
