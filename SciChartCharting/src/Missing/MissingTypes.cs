/*
 * Wraps Java classes and interfaces of a charting library so C# code can create them, call them
 * and subclass them through JNI. Each wrapper class holds one static peer-members object keyed by
 * its Java class path, and each of its constructors, methods and properties goes through that
 * object. A member call names its Java method by name and JNI signature, packs the arguments into
 * a stack array of JniArgumentValue, keeps the managed argument wrappers alive until the call
 * returns, and turns any returned local reference into a managed wrapper. Constructors either wrap
 * a Java object that already exists or build a new one in three ordered steps. The interfaces
 * carry registration data and a few members; the invoker type each one names is what the runtime
 * uses to wrap Java implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers {
	[Register ("com/scichart/charting/layoutManagers/ILayoutManager", "", "SciChart.Charting.LayoutManagers.ILayoutManagerInvoker")]
	public partial interface ILayoutManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.LayoutManagers {
	[Register ("com/scichart/charting/layoutManagers/ILayoutManagerListener", "", "SciChart.Charting.LayoutManagers.ILayoutManagerListenerInvoker")]
	public partial interface ILayoutManagerListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.LayoutManagers {
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/VerticalAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public partial class VerticalAxisLayoutStrategy : global::Java.Lang.Object {
		/// <summary>
		/// Peer-members object for the Java layout class named in the string. It resolves that
		/// class through JNI and caches the method IDs it looks up, so the path must match the Java
		/// class exactly or every call on this type fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/VerticalAxisLayoutStrategy", typeof (VerticalAxisLayoutStrategy));

		/// <summary>
		/// Raw JNI handle of this Java class, read from the shared peer-members object. The `new`
		/// modifier hides any class_ref of a base class, so code in this type gets its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the peer-members object tied to this Java class rather than one
		/// inherited from a base wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for. The runtime can compare it with an
		/// instance's own class to tell a plain wrapper from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the C# type this binding stands for, taken from
		/// the same peer-members object so the two cannot disagree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor. The runtime uses it when a Java object of this class reaches C#
		/// with no managed peer yet; `transfer` says whether the handle is a local reference to
		/// take over, one to copy, or one to leave alone.
		/// </summary>
		protected VerticalAxisLayoutStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Registers the Java no-argument constructor; the JNI signature "()V" means no parameters
		/// and a void result.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe VerticalAxisLayoutStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle that is already set means the runtime is building this managed peer for a
			// Java object that exists already, so no second Java object may be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object. Passing GetType() lets a C# subclass get the Java class
			// registered for that subclass instead of this one, so its overrides are reachable
			// from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this peer before the Java constructor runs.
			// TransferLocalRef takes over the local reference and frees it, leaving the peer with
			// its own lasting reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; only after this step is the Java
			// object initialised and ready for calls.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds Java layoutAxes, whose signature "(IIII)V" takes four ints and returns nothing;
		/// the results show only as changes on the Java side.
		/// </summary>
		[Register ("layoutAxes", "(IIII)V", "GetLayoutAxesHandler")]
		public virtual unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// Lookup key made of the Java name and the signature joined by a dot. The method ID is
			// cached under it, so a wrong key fails on the first call and not at build time.
			const string __id = "layoutAxes.(IIII)V";
			try {
				// The argument block lives on the stack for this call only. Its four slots follow
				// the four ints of the signature in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Example: LayoutAxes(0, 10, 300, 510) fills slots 0 to 3 with 0, 10, 300 and 510,
				// and Java receives them in that order as left, top, right and bottom.
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// For a plain wrapper this is an ordinary virtual call. For an instance of a C#
				// subclass the runtime calls this Java class's own method without virtual
				// dispatch, so a C# override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Binds measureAxes: two ints and a ChartLayoutState in, nothing out. Any measured sizes
		/// can only come back through the layout-state object or state on the Java side.
		/// </summary>
		[Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxesHandler")]
		public virtual unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			// The "L...;" part of the key spells the Java class of the third parameter, so the
			// Java method must take exactly that class.
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			try {
				// Three slots, one per parameter. The ints go in by value and the layout state
				// goes in as its JNI handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (availableWidth);
				__args [1] = new JniArgumentValue (availableHeight);
				// A null ChartLayoutState becomes a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed and no new reference is
				// created.
				__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) chartLayoutState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ChartLayoutState wrapper reachable until Java has returned. Without it
				// the collector could finalise the wrapper during the call and release the handle
				// that sits in the argument block.
				global::System.GC.KeepAlive (chartLayoutState);
			}
		}

	}
}

namespace SciChart.Charting.Model {
	[global::Android.Runtime.Register ("com/scichart/charting/model/ChartModifierCollectionBase", DoNotGenerateAcw=true)]
	public partial class ChartModifierCollectionBase : global::SciChart.Core.Observable.ObservableCollection {
		/// <summary>
		/// Binds a Java collection class built on the library's observable collection. This
		/// declaration exposes only its two ways of construction.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/ChartModifierCollectionBase", typeof (ChartModifierCollectionBase));

		/// <summary>
		/// Hides the inherited class_ref so that this type reports the handle of its own Java class
		/// and not the observable collection's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the runtime to use this collection class's member table for instances of this
		/// type, not the table of the base collection.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Names this C# type as the binding's managed side; it is paired with ThresholdClass just
		/// above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java collection. Nothing runs on the Java side; the handle and
		/// ownership go straight to the base wrapper.
		/// </summary>
		protected ChartModifierCollectionBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ChartModifierCollectionBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Returns early when the runtime has already attached a Java object, for example while
			// activating this peer for a collection created in Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// No argument block is needed: the no-argument constructor is created with a null
			// argument pointer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor. It must follow SetHandle, because the peer has to be
			// bound before Java code inside the constructor can call back into it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Model.DataDistributionCalculator {
	[global::Android.Runtime.Register ("com/scichart/charting/model/dataDistributionCalculator/BaseHeatmapDataDistributionCalculator", DoNotGenerateAcw=true)]
	public partial class BaseHeatmapDataDistributionCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java class whose four callbacks get an update of X or Y data: the list being
		/// changed, the index, the new value or values, and a flag for unsorted data.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataDistributionCalculator/BaseHeatmapDataDistributionCalculator", typeof (BaseHeatmapDataDistributionCalculator));

		/// <summary>
		/// JNI handle of this calculator's Java class, read from the peer-members object declared
		/// above.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for the calculator: the Java class that calls on a C# subclass fall back
		/// to when they call base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; an instance whose GetType() differs from it is
		/// a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a calculator that Java created; the base takes ownership of the handle as
		/// `transfer` directs.
		/// </summary>
		protected BaseHeatmapDataDistributionCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Public no-argument constructor, so C# code may create a calculator or subclass one and
		/// override the four update callbacks.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BaseHeatmapDataDistributionCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key for the Java constructor with no arguments.
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Stores the handle of the new Java calculator on this peer and frees the local
			// reference it came in.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds onUpdateXValue: a list, an int index, one Comparable value and a boolean,
		/// returning nothing. Its signature differs from onUpdateXValues only in the third
		/// parameter.
		/// </summary>
		[Register ("onUpdateXValue", "(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V", "GetOnUpdateXValueHandler")]
		public virtual unsafe void OnUpdateXValue (global::SciChart.Data.Model.ISmartList values, int indexWhereUpdate, global::Java.Lang.IComparable newValue, bool acceptUnsortedData)
		{
			// The signature part of the key keeps this method apart from onUpdateXValues, which
			// takes an IValues batch in place of one Comparable.
			const string __id = "onUpdateXValue.(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V";
			try {
				// Four stack slots, matching the four parameters of the Java method in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null list is passed to Java as null. The cast to IJavaObject reads the
				// wrapper's handle without copying the list.
				__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) values).Handle);
				// The index goes in as a plain int. Example: OnUpdateXValue(list, 3, v, false)
				// puts 3 in slot 1.
				__args [1] = new JniArgumentValue (indexWhereUpdate);
				// The new value must be a Java-backed Comparable, since only its handle crosses;
				// null arrives in Java as null.
				__args [2] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) newValue).Handle);
				// The C# bool becomes a JNI jboolean; in the example above slot 3 holds false.
				__args [3] = new JniArgumentValue (acceptUnsortedData);
				// A C# subclass that overrides this method and calls base reaches the Java
				// implementation directly, not its own override again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the call returns, so neither handle
				// can be released while Java reads it.
				global::System.GC.KeepAlive (values);
				global::System.GC.KeepAlive (newValue);
			}
		}

		/// <summary>
		/// Batch form of the X update: the third parameter is an IValues holding several values
		/// rather than one Comparable.
		/// </summary>
		[Register ("onUpdateXValues", "(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V", "GetOnUpdateXValuesHandler")]
		public virtual unsafe void OnUpdateXValues (global::SciChart.Data.Model.ISmartList values, int indexWhereUpdate, global::SciChart.Core.Model.IValues newValues, bool acceptUnsortedData)
		{
			// The JNI signature here names IValues for the third parameter, which is what tells it
			// apart from the single-value overload.
			const string __id = "onUpdateXValues.(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) values).Handle);
				__args [1] = new JniArgumentValue (indexWhereUpdate);
				// The batch goes in as a handle, so Java reads the values directly and nothing is
				// copied on the managed side.
				__args [2] = new JniArgumentValue ((newValues == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) newValues).Handle);
				__args [3] = new JniArgumentValue (acceptUnsortedData);
				// Same dispatch rule as the single-value form: a plain instance calls virtually, a
				// C# subclass calls this Java class's method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block runs even when the Java call throws, so the keep-alive calls
				// hold on every exit path.
				global::System.GC.KeepAlive (values);
				global::System.GC.KeepAlive (newValues);
			}
		}

		/// <summary>
		/// Y-axis counterpart of OnUpdateXValue with the same parameters; only the Java method name
		/// differs.
		/// </summary>
		[Register ("onUpdateYValue", "(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V", "GetOnUpdateYValueHandler")]
		public virtual unsafe void OnUpdateYValue (global::SciChart.Data.Model.ISmartList values, int indexWhereUpdate, global::Java.Lang.IComparable newValue, bool acceptUnsortedData)
		{
			// This key and the X key share the signature and differ only in the name, so mixing
			// the names up would call the other axis's handler.
			const string __id = "onUpdateYValue.(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) values).Handle);
				__args [1] = new JniArgumentValue (indexWhereUpdate);
				// The new Y value is passed by handle, and a null value reaches Java as null.
				__args [2] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) newValue).Handle);
				__args [3] = new JniArgumentValue (acceptUnsortedData);
				// Returns nothing, so whatever Java works out from the update stays on the Java
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the list and the value wrappers until Java has finished with their
				// handles.
				global::System.GC.KeepAlive (values);
				global::System.GC.KeepAlive (newValue);
			}
		}

		/// <summary>
		/// Y-axis batch update: a list, the index where the update starts, an IValues batch and the
		/// flag for unsorted data.
		/// </summary>
		[Register ("onUpdateYValues", "(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V", "GetOnUpdateYValuesHandler")]
		public virtual unsafe void OnUpdateYValues (global::SciChart.Data.Model.ISmartList values, int indexWhereUpdate, global::SciChart.Core.Model.IValues newValues, bool acceptUnsortedData)
		{
			// The method key gives Java name plus signature; the second part names both the list
			// type and the IValues batch type.
			const string __id = "onUpdateYValues.(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) values).Handle);
				__args [1] = new JniArgumentValue (indexWhereUpdate);
				// The batch handle fills slot 2, and a null batch becomes a zero handle.
				__args [2] = new JniArgumentValue ((newValues == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) newValues).Handle);
				__args [3] = new JniArgumentValue (acceptUnsortedData);
				// Dispatch follows the same rule as the three methods above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Ends the lifetime guard for the list; the batch wrapper is guarded on the next
				// line.
				global::System.GC.KeepAlive (values);
				global::System.GC.KeepAlive (newValues);
			}
		}

	}
}

namespace SciChart.Charting.Model.DataDistributionCalculator {
	[Register ("com/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator", "", "SciChart.Charting.Model.DataDistributionCalculator.IDataDistributionCalculatorInvoker")]
	public partial interface IDataDistributionCalculator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/model/dataSeries/DataSeriesType", DoNotGenerateAcw=true)]
	public partial class DataSeriesType : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum of data-series kinds. Its values can only come from Java, for example
		/// from XDataSeries.DataSeriesType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataSeries/DataSeriesType", typeof (DataSeriesType));

		/// <summary>
		/// Class handle of the enum, which the runtime needs when it wraps the enum constants Java
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the runtime find this enum's member table through any instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of the enum, given for the runtime's type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type of the enum binding, paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The enum's only constructor. C# cannot make new Java enum constants, so every instance
		/// wraps a constant that Java handed over.
		/// </summary>
		protected DataSeriesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IDataSeries", "", "SciChart.Charting.Model.DataSeries.IDataSeriesInvoker")]
	public partial interface IDataSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IDataSeriesObserver", "", "SciChart.Charting.Model.DataSeries.IDataSeriesObserverInvoker")]
	public partial interface IDataSeriesObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IHlDataSeries", "", "SciChart.Charting.Model.DataSeries.IHlDataSeriesInvoker")]
	public partial interface IHlDataSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IOhlcDataSeries", "", "SciChart.Charting.Model.DataSeries.IOhlcDataSeriesInvoker")]
	public partial interface IOhlcDataSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IOhlcDataSeriesValues", "", "SciChart.Charting.Model.DataSeries.IOhlcDataSeriesValuesInvoker")]
	public partial interface IOhlcDataSeriesValues : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IUniformHeatmapDataSeries", "", "SciChart.Charting.Model.DataSeries.IUniformHeatmapDataSeriesInvoker")]
	public partial interface IUniformHeatmapDataSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IUniformHeatmapDataSeriesValues", "", "SciChart.Charting.Model.DataSeries.IUniformHeatmapDataSeriesValuesInvoker")]
	public partial interface IUniformHeatmapDataSeriesValues : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IXDataSeries", "", "SciChart.Charting.Model.DataSeries.IXDataSeriesInvoker")]
	public partial interface IXDataSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IXDataSeriesValues", "", "SciChart.Charting.Model.DataSeries.IXDataSeriesValuesInvoker")]
	public partial interface IXDataSeriesValues : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IXyDataSeriesValues", "", "SciChart.Charting.Model.DataSeries.IXyDataSeriesValuesInvoker")]
	public partial interface IXyDataSeriesValues : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IXyzDataSeries", "", "SciChart.Charting.Model.DataSeries.IXyzDataSeriesInvoker")]
	public partial interface IXyzDataSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[Register ("com/scichart/charting/model/dataSeries/IXyzDataSeriesValues", "", "SciChart.Charting.Model.DataSeries.IXyzDataSeriesValuesInvoker")]
	public partial interface IXyzDataSeriesValues : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Model.DataSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/model/dataSeries/XDataSeries", DoNotGenerateAcw=true)]
	public abstract partial class XDataSeries : global::SciChart.Charting.Model.DataSeries.DataSeries {
		/// <summary>
		/// Abstract binding for a Java data series that overrides a range of members of the
		/// DataSeries binding; each override forwards to the Java method of the same name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataSeries/XDataSeries", typeof (XDataSeries));

		/// <summary>
		/// Hides the base data series' class_ref so that code here gets the handle of this
		/// subclass's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime the member table of this Java subclass in place of the one for the
		/// base data series.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used to decide dispatch for instances of C# types derived from this series.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// C# type that marks a plain XDataSeries wrapper; any other runtime type counts as a
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java series. Because the class is abstract, only subclasses can chain
		/// to this constructor.
		/// </summary>
		protected XDataSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected override that passes an X range to Java updateXRange, "(L...IRange;)V", and
		/// returns nothing.
		/// </summary>
		[Register ("updateXRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateXRangeHandler")]
		protected override unsafe void UpdateXRange (global::SciChart.Data.Model.IRange xRange)
		{
			// Key for updateXRange; the signature fixes the parameter to the Java IRange
			// interface.
			const string __id = "updateXRange.(Lcom/scichart/data/model/IRange;)V";
			try {
				// One slot for the single range argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null range reaches Java as null; any checks on it are up to the Java method.
				__args [0] = new JniArgumentValue ((xRange == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xRange).Handle);
				// A C# subclass that overrides UpdateXRange and calls base lands in this Java
				// implementation, not in its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the range wrapper alive while Java reads it.
				global::System.GC.KeepAlive (xRange);
			}
		}

		/// <summary>
		/// Binds clear with one boolean; `retainCapacity` goes to Java as is, and this wrapper does
		/// no clearing of its own.
		/// </summary>
		[Register ("clear", "(Z)V", "GetClearHandler")]
		public override unsafe void Clear (bool retainCapacity)
		{
			// Key for clear; "(Z)V" means one boolean in and nothing out.
			const string __id = "clear.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is the only argument. For example, Clear(true) passes a jboolean of
				// true.
				__args [0] = new JniArgumentValue (retainCapacity);
				// Since it is a virtual call, a Java subclass's override of clear runs for plain
				// wrappers.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Binds getIndicesXRange. Despite the name it returns nothing, so its result can only
		/// reach the caller through the IndexRange passed in or through state on this series.
		/// </summary>
		[Register ("getIndicesXRange", "(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetGetIndicesXRangeHandler")]
		public override unsafe void GetIndicesXRange (global::SciChart.Data.Model.IndexRange xIndicesRange, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordinateCalculator)
		{
			// The signature names IndexRange and then ICoordinateCalculator, which sets the order
			// of the two slots below.
			const string __id = "getIndicesXRange.(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
			try {
				// Two slots: the index range first, then the coordinate calculator.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The caller's IndexRange goes in by handle, so Java works on the same Java object
				// the caller holds.
				__args [0] = new JniArgumentValue ((xIndicesRange == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xIndicesRange).Handle);
				// A null calculator reaches Java as null.
				__args [1] = new JniArgumentValue ((xCoordinateCalculator == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xCoordinateCalculator).Handle);
				// Runs the Java method. When it returns, the caller reads the outcome from the
				// IndexRange object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay alive until Java has finished with them, including the
				// IndexRange the caller will read next.
				global::System.GC.KeepAlive (xIndicesRange);
				global::System.GC.KeepAlive (xCoordinateCalculator);
			}
		}

		/// <summary>
		/// Y-axis counterpart of GetIndicesXRange with the same shape: an IndexRange and a
		/// calculator in, no return value.
		/// </summary>
		[Register ("getIndicesYRange", "(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetGetIndicesYRangeHandler")]
		public override unsafe void GetIndicesYRange (global::SciChart.Data.Model.IndexRange yIndicesRange, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCoordinateCalculator)
		{
			// Same signature as the X form; only the Java method name differs.
			const string __id = "getIndicesYRange.(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments cross as handles, and either one may be null.
				__args [0] = new JniArgumentValue ((yIndicesRange == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) yIndicesRange).Handle);
				__args [1] = new JniArgumentValue ((yCoordinateCalculator == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) yCoordinateCalculator).Handle);
				// Virtual call with the same subclass rule as the other overrides in this class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block keeps both wrappers alive even if the Java method throws.
				global::System.GC.KeepAlive (yIndicesRange);
				global::System.GC.KeepAlive (yCoordinateCalculator);
			}
		}

		/// <summary>
		/// First overload of getWindowedYRange: a coordinate calculator and a flag in, an IRange
		/// out.
		/// </summary>
		[Register ("getWindowedYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRangeHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, bool getPositiveRange)
		{
			// Its signature ends in ")Lcom/scichart/data/model/IRange;", the object return that
			// the call below expects.
			const string __id = "getWindowedYRange.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The X coordinate calculator goes in by handle; null is allowed as far as this
				// wrapper goes.
				__args [0] = new JniArgumentValue ((xCoordCalc == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xCoordCalc).Handle);
				// `getPositiveRange` crosses as a jboolean and is used only by the Java method.
				__args [1] = new JniArgumentValue (getPositiveRange);
				// Calls the Java method and gets back a local reference to the range, which may be
				// a null handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned range as IRange and takes over the local reference. A null
				// handle gives a null result, so callers must allow for null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the calculator needs a keep-alive here; the boolean is a plain value.
				global::System.GC.KeepAlive (xCoordCalc);
			}
		}

		/// <summary>
		/// Count reads Java getCount every time; nothing is cached on the managed side, so each
		/// read is a JNI call.
		/// </summary>
		public override unsafe int Count {
			// Getter registration: "()I" means no parameters and an int result.
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// Returns the Java int directly; it needs no wrapping or reference handling.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// FIFO capacity as a boxed Java Integer, so it can be null; the getter and the setter each
		/// map to their own Java method.
		/// </summary>
		public override unsafe global::Java.Lang.Integer FifoCapacity {
			// "()Ljava/lang/Integer;" returns a Java object, not a primitive int.
			[Register ("getFifoCapacity", "()Ljava/lang/Integer;", "GetGetFifoCapacityHandler")]
			get {
				const string __id = "getFifoCapacity.()Ljava/lang/Integer;";
				// Gets a local reference to the Integer, or a null handle when no capacity is set.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null handle becomes a null Java.Lang.Integer, so callers must check before
				// reading the value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration for setFifoCapacity, which takes an Integer and returns nothing.
			[Register ("setFifoCapacity", "(Ljava/lang/Integer;)V", "GetSetFifoCapacityHandler")]
			set {
				// Key for the setter, with the same Integer type as the getter's return.
				const string __id = "setFifoCapacity.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Setting null passes Java null, which the Java setter receives as no capacity
					// value.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) value).Handle);
					// Hands the new capacity to Java; this wrapper checks no range.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The C# Integer stays alive until Java has read its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// IsFifo is a read-only Java boolean, read fresh on every access.
		/// </summary>
		public override unsafe bool IsFifo {
			[Register ("isFifo", "()Z", "GetIsFifoHandler")]
			get {
				const string __id = "isFifo.()Z";
				// Returns the Java boolean result converted to a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Read-only flag taken from Java isDataEvenlySpaced on each access; nothing here works it
		/// out.
		/// </summary>
		public override unsafe bool IsDataEvenlySpaced {
			[Register ("isDataEvenlySpaced", "()Z", "GetIsDataEvenlySpacedHandler")]
			get {
				const string __id = "isDataEvenlySpaced.()Z";
				// Plain boolean call with no arguments, so a null argument pointer is enough.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Read-only flag taken from Java isDataSortedAscending on each access.
		/// </summary>
		public override unsafe bool IsDataSortedAscending {
			[Register ("isDataSortedAscending", "()Z", "GetIsDataSortedAscendingHandler")]
			get {
				const string __id = "isDataSortedAscending.()Z";
				// Same shape as IsDataEvenlySpaced: no arguments and a boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Protected because the class is abstract: only a C# subclass can construct it, and it
		/// then gets the Java class registered for that subclass.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe XDataSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when the runtime has already bound a Java object to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// GetType() here is always a concrete subclass, since this abstract type cannot be
			// instantiated on its own.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Returns the series kind as a wrapper for a Java enum constant, read on each access.
		/// </summary>
		public override unsafe global::SciChart.Charting.Model.DataSeries.DataSeriesType DataSeriesType {
			[Register ("getDataSeriesType", "()Lcom/scichart/charting/model/dataSeries/DataSeriesType;", "GetGetDataSeriesTypeHandler")]
			get {
				const string __id = "getDataSeriesType.()Lcom/scichart/charting/model/dataSeries/DataSeriesType;";
				// Gets a local reference to the enum constant from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the constant as DataSeriesType and frees the local reference; a null
				// handle gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.DataSeriesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Second overload of getWindowedYRange, keyed by an IndexRange instead of a coordinate
		/// calculator; the two differ only in the first parameter's type.
		/// </summary>
		[Register ("getWindowedYRange", "(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRangeHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::SciChart.Data.Model.IndexRange xIndexRange, bool getPositiveRange)
		{
			// The signature's first parameter, IndexRange, is what makes this method ID differ
			// from the calculator overload.
			const string __id = "getWindowedYRange.(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The index range goes in by handle; null becomes Java null.
				__args [0] = new JniArgumentValue ((xIndexRange == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xIndexRange).Handle);
				__args [1] = new JniArgumentValue (getPositiveRange);
				// Same return handling as the other overload: a local reference to an IRange,
				// possibly null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the range and takes over its local reference, so the caller owns the
				// result wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the IndexRange wrapper alive until Java has read it.
				global::System.GC.KeepAlive (xIndexRange);
			}
		}

		/// <summary>
		/// Protected override that passes a Y range to Java updateYRange; it mirrors UpdateXRange.
		/// </summary>
		[Register ("updateYRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateYRangeHandler")]
		protected override unsafe void UpdateYRange (global::SciChart.Data.Model.IRange yRange)
		{
			// Key for updateYRange, with the same IRange signature as the X version.
			const string __id = "updateYRange.(Lcom/scichart/data/model/IRange;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null range reaches Java as null.
				__args [0] = new JniArgumentValue ((yRange == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) yRange).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the range wrapper alive through the call.
				global::System.GC.KeepAlive (yRange);
			}
		}

	}
}

namespace SciChart.Charting.Model.DataSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/model/dataSeries/XyDataSeries", DoNotGenerateAcw=true)]
	public abstract partial class XyDataSeries : global::SciChart.Charting.Model.DataSeries.XDataSeries {
		/// <summary>
		/// Abstract binding for a Java XY series that builds on XDataSeries; it declares only
		/// construction paths.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataSeries/XyDataSeries", typeof (XyDataSeries));

		/// <summary>
		/// Handle of the XY series' Java class, which hides the one from XDataSeries.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Instances of this type report the XY class's member table to the runtime.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used in dispatch checks for C# subclasses of the XY series.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the XY Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java XY series; only subclasses can call it, as the class is abstract.
		/// </summary>
		protected XyDataSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected constructor for C# subclasses; it builds the Java object of the subclass's
		/// registered class.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe XyDataSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return when Java has already created the object and the runtime is only
			// attaching this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Creates the Java object with no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the handle before the Java constructor runs, so callbacks made during
			// construction find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java no-argument constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Model {
	[global::Android.Runtime.Register ("com/scichart/charting/model/PieRenderableSeriesCollection", DoNotGenerateAcw=true)]
	public partial class PieRenderableSeriesCollection : global::SciChart.Core.Observable.ObservableCollection {
		/// <summary>
		/// Binds a Java collection class for pie renderable series, built on the observable
		/// collection; only construction is exposed here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/PieRenderableSeriesCollection", typeof (PieRenderableSeriesCollection));

		/// <summary>
		/// Handle of the pie series collection's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this collection, used by the runtime for instances of this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses of the collection.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that identifies a plain wrapper of this collection.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a collection that Java created and handed to C#.
		/// </summary>
		protected PieRenderableSeriesCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Public constructor: C# code can create an empty Java collection of this class directly.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieRenderableSeriesCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation if a Java object is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java collection, or the subclass's registered Java class when
			// GetType() is a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the handle and gives up the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor, the last of the three steps.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Model {
	[global::Android.Runtime.Register ("com/scichart/charting/model/PieSegmentCollection", DoNotGenerateAcw=true)]
	public partial class PieSegmentCollection : global::SciChart.Core.Observable.ObservableCollection {
		/// <summary>
		/// Binds a Java collection class for pie segments, built on the observable collection.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/PieSegmentCollection", typeof (PieSegmentCollection));

		/// <summary>
		/// Java class handle for the pie segment collection.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the runtime at this collection's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for instances of C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for a segment collection that already exists in Java.
		/// </summary>
		protected PieSegmentCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new empty Java segment collection from C#.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieSegmentCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A set handle means the runtime is activating an existing Java object, so creation is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Step one of three: allocate the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Step two: bind the handle to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Step three: run the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Model {
	[global::Android.Runtime.Register ("com/scichart/charting/model/RenderableSeriesCollection", DoNotGenerateAcw=true)]
	public partial class RenderableSeriesCollection : global::SciChart.Core.Observable.ObservableCollection {
		/// <summary>
		/// Binds the Java collection that holds renderable series, built on the observable
		/// collection.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/RenderableSeriesCollection", typeof (RenderableSeriesCollection));

		/// <summary>
		/// Handle of the renderable series collection's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table used for lookups on this collection type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class checked when a C# subclass calls an overridden member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that marks a plain wrapper of this collection.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java collection of renderable series.
		/// </summary>
		protected RenderableSeriesCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Public no-argument constructor for a new Java collection.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RenderableSeriesCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Guard against creating a second Java object for a peer that is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java collection with no constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor once the handle is attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Modifiers.Behaviors {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/CursorTooltipBehavior", DoNotGenerateAcw=true)]
	public partial class CursorTooltipBehavior : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java behaviour class for cursor tooltips; this declaration exposes only
		/// construction.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/CursorTooltipBehavior", typeof (CursorTooltipBehavior));

		/// <summary>
		/// Java class handle of the tooltip behaviour.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the tooltip behaviour.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class used by the runtime's dispatch checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a behaviour object that Java created.
		/// </summary>
		protected CursorTooltipBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java tooltip behaviour from C#, or one of a C# subclass's registered Java
		/// class.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CursorTooltipBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for a peer that the runtime is activating around an existing Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocation step; no arguments are passed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor after the peer is bound.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Modifiers.Behaviors {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/DrawableBehavior", DoNotGenerateAcw=true)]
	public partial class DrawableBehavior : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java behaviour class with an overridable hook for drawing an overlay on an
		/// Android Canvas.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/DrawableBehavior", typeof (DrawableBehavior));

		/// <summary>
		/// Java class handle of the drawable behaviour.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this behaviour, used for the overlay hook's method ID.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class: calls from C# subclasses that reach base go non-virtually to this Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the drawable behaviour binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a drawable behaviour that Java created.
		/// </summary>
		protected DrawableBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Public constructor for a new drawable behaviour, so C# subclasses can override
		/// OnDrawOverlay.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DrawableBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when a Java object is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object of this class or of the subclass's registered class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor to finish construction.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Protected virtual hook bound to Java onDrawOverlay(Canvas). A C# override that calls
		/// base runs the Java drawing, and leaving base out skips it.
		/// </summary>
		[Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlayHandler")]
		protected virtual unsafe void OnDrawOverlay (global::Android.Graphics.Canvas canvas)
		{
			// Key for onDrawOverlay; its signature takes an android.graphics.Canvas and returns
			// void.
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";
			try {
				// One slot for the canvas.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The canvas goes in by handle, so Java draws on the same Android canvas object
				// the caller holds.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) canvas).Handle);
				// Virtual call: from a C# subclass's base call this reaches the Java method
				// non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Canvas wrapper alive until drawing on the Java side has returned.
				global::System.GC.KeepAlive (canvas);
			}
		}

	}
}

namespace SciChart.Charting.Modifiers.Behaviors {
	[Register ("com/scichart/charting/modifiers/behaviors/ITooltipContainer", "", "SciChart.Charting.Modifiers.Behaviors.ITooltipContainerInvoker")]
	public partial interface ITooltipContainer : global::SciChart.Core.Framework.IViewContainer {
	}
}

namespace SciChart.Charting.Modifiers.Behaviors {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/LinearViewContainer", DoNotGenerateAcw=true)]
	public partial class LinearViewContainer : global::Android.Widget.LinearLayout, global::SciChart.Core.Framework.IViewContainer {
		/// <summary>
		/// Binds a Java view container built on Android's LinearLayout that also implements the
		/// library's view-container interface.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/LinearViewContainer", typeof (LinearViewContainer));

		/// <summary>
		/// Java class handle of the linear container.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the container, which it uses for its constructors.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses of the container.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java container class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a container view that Java created, for example one inflated from an XML layout.
		/// </summary>
		protected LinearViewContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java constructor taking only a Context: "(Landroid/content/Context;)V".
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LinearViewContainer (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Returns early when the runtime has already bound an existing Java view to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One stack slot for the Context argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is passed as Java null; Android views generally need a real Context.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java view; the argument block goes along because the Java constructor
			// is chosen by its signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the new view's handle and frees the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same argument block, so Java receives the Context
			// here.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// The Context wrapper stays alive until the Java constructor has returned.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Two-argument constructor with an AttributeSet, the form Android's layout inflater calls
		/// for views declared in XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LinearViewContainer (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key for the (Context, AttributeSet) constructor.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Skips creation if a Java view is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two slots: the Context first, then the attribute set.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The Context handle fills slot 0, and null becomes Java null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// The AttributeSet handle fills slot 1; a null set reaches Java as null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java view for the two-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle to this peer before the constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the two-argument Java constructor with both handles.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context alive until construction has finished.
			global::System.GC.KeepAlive (context);
			// Keeps the AttributeSet alive for the same reason.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Modifiers {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/GestureModifierBase", DoNotGenerateAcw=true)]
	public abstract partial class GestureModifierBase : global::SciChart.Charting.Modifiers.ChartModifierBase {
		/// <summary>
		/// Abstract binding for a Java gesture modifier built on the chart modifier base; only
		/// construction paths are declared here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/GestureModifierBase", typeof (GestureModifierBase));

		/// <summary>
		/// Java class handle of the gesture modifier base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the gesture modifier class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class used by the runtime when a C# subclass calls base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the gesture modifier binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java gesture modifier; only subclasses can chain to it.
		/// </summary>
		protected GestureModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected constructor, since the class is abstract; C# subclasses use it to create their
		/// Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe GestureModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Returns early if the Java object already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object of the subclass's registered class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Modifiers {
	[Register ("com/scichart/charting/modifiers/IAnnotationFactory", "", "SciChart.Charting.Modifiers.IAnnotationFactoryInvoker")]
	public partial interface IAnnotationFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Modifiers {
	[Register ("com/scichart/charting/modifiers/IChartModifier", "", "SciChart.Charting.Modifiers.IChartModifierInvoker")]
	public partial interface IChartModifier : global::SciChart.Charting.Modifiers.IChartModifierBase {
	}
}

namespace SciChart.Charting.Modifiers {
	[Register ("com/scichart/charting/modifiers/IChartModifierBase", "", "SciChart.Charting.Modifiers.IChartModifierBaseInvoker")]
	public partial interface IChartModifierBase : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Whether the modifier is enabled, as a property that each implementation must supply and
		/// whose get and set map to two Java methods.
		/// </summary>
		bool IsEnabled {
			// Getter bound to Java getIsEnabled, "()Z". The connector string names the invoker
			// type and assembly the runtime uses to route Java calls to a C# implementation.
			[Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler:SciChart.Charting.Modifiers.IChartModifierBaseInvoker, SciChart.Android.Charting")] get;
			// Setter bound to Java setIsEnabled, "(Z)V", and routed through the same invoker type
			// as the getter.
			[Register ("setIsEnabled", "(Z)V", "GetSetIsEnabledHandler:SciChart.Charting.Modifiers.IChartModifierBaseInvoker, SciChart.Android.Charting")] set;
		}

	}
}

namespace SciChart.Charting.Modifiers {
	[Register ("com/scichart/charting/modifiers/IOnAnnotationCreatedListener", "", "SciChart.Charting.Modifiers.IOnAnnotationCreatedListenerInvoker")]
	public partial interface IOnAnnotationCreatedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Modifiers {
	[Register ("com/scichart/charting/modifiers/IPieChartModifier", "", "SciChart.Charting.Modifiers.IPieChartModifierInvoker")]
	public partial interface IPieChartModifier : global::SciChart.Charting.Modifiers.IChartModifierBase {
	}
}

namespace SciChart.Charting.Modifiers {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/PieChartMasterSlaveTouchModifierBase", DoNotGenerateAcw=true)]
	public partial class PieChartMasterSlaveTouchModifierBase : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java modifier base that takes touch down, move and up events on a master surface
		/// and a slave surface, plus a method that clears its state.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/PieChartMasterSlaveTouchModifierBase", typeof (PieChartMasterSlaveTouchModifierBase));

		/// <summary>
		/// Java class handle of the master/slave touch modifier.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table used for all seven protected methods below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class that the dispatch of those protected methods checks against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java touch modifier.
		/// </summary>
		protected PieChartMasterSlaveTouchModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Public constructor; C# subclasses use it to override the touch handlers.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieChartMasterSlaveTouchModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for a peer bound to an existing Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object with no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor once the peer is bound.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds Java clearAll, which takes no arguments and returns nothing.
		/// </summary>
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		protected virtual unsafe void ClearAll ()
		{
			const string __id = "clearAll.()V";
			// With no arguments, the call passes a null argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for a touch-down point on the master surface; the PointF goes to Java by handle.
		/// </summary>
		[Register ("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEventHandler")]
		protected virtual unsafe void HandleMasterTouchDownEvent (global::Android.Graphics.PointF point)
		{
			// Key for handleMasterTouchDownEvent, which takes an android.graphics.PointF.
			const string __id = "handleMasterTouchDownEvent.(Landroid/graphics/PointF;)V";
			try {
				// One slot for the touch point.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point reaches Java as null; the coordinates are read on the Java side.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) point).Handle);
				// For a C# override that calls base, this runs the Java handler non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the PointF wrapper alive until the Java handler returns.
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Handler for a touch-move point on the master surface, with the same shape as the
		/// touch-down handler.
		/// </summary>
		[Register ("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEventHandler")]
		protected virtual unsafe void HandleMasterTouchMoveEvent (global::Android.Graphics.PointF point)
		{
			// Key for handleMasterTouchMoveEvent.
			const string __id = "handleMasterTouchMoveEvent.(Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The move point goes in by handle, and null becomes Java null.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) point).Handle);
				// Calls the Java handler; move events keep coming while the touch lasts.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Lifetime guard for the move point.
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Handler for a touch-up point on the master surface.
		/// </summary>
		[Register ("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEventHandler")]
		protected virtual unsafe void HandleMasterTouchUpEvent (global::Android.Graphics.PointF point)
		{
			// Key for handleMasterTouchUpEvent.
			const string __id = "handleMasterTouchUpEvent.(Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The release point goes in by handle.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) point).Handle);
				// Calls the Java touch-up handler.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the point alive through the call.
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Handler for a touch-down point on the slave surface, the counterpart of the master
		/// touch-down handler.
		/// </summary>
		[Register ("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEventHandler")]
		protected virtual unsafe void HandleSlaveTouchDownEvent (global::Android.Graphics.PointF point)
		{
			// Key for handleSlaveTouchDownEvent; only the name tells it apart from the master
			// version.
			const string __id = "handleSlaveTouchDownEvent.(Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The point is passed by handle, and null becomes Java null.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) point).Handle);
				// Calls the Java slave touch-down handler.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Guards the point's lifetime.
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Handler for a touch-move point on the slave surface.
		/// </summary>
		[Register ("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEventHandler")]
		protected virtual unsafe void HandleSlaveTouchMoveEvent (global::Android.Graphics.PointF point)
		{
			// Key for handleSlaveTouchMoveEvent.
			const string __id = "handleSlaveTouchMoveEvent.(Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The move point goes in by handle.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) point).Handle);
				// Calls the Java slave move handler.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the point alive until the call returns.
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Handler for a touch-up point on the slave surface, the last of the six event hooks.
		/// </summary>
		[Register ("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEventHandler")]
		protected virtual unsafe void HandleSlaveTouchUpEvent (global::Android.Graphics.PointF point)
		{
			// Key for handleSlaveTouchUpEvent.
			const string __id = "handleSlaveTouchUpEvent.(Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The release point goes in by handle.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) point).Handle);
				// Calls the Java slave touch-up handler.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the point alive through the call.
				global::System.GC.KeepAlive (point);
			}
		}

	}
}

namespace SciChart.Charting.Modifiers {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/PieChartTooltipModifierBase", DoNotGenerateAcw=true)]
	public partial class PieChartTooltipModifierBase : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java base for pie chart tooltip modifiers; only construction is declared here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/PieChartTooltipModifierBase", typeof (PieChartTooltipModifierBase));

		/// <summary>
		/// Java class handle of the tooltip modifier base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this modifier.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java tooltip modifier.
		/// </summary>
		protected PieChartTooltipModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Public constructor for a new Java tooltip modifier.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieChartTooltipModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return when a Java object is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Numerics.CoordinateCalculators {
	[Register ("com/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator", "", "SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculatorInvoker")]
	public partial interface ICoordinateCalculator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Numerics.LabelProviders {
	[Register ("com/scichart/charting/numerics/labelProviders/ICategoryLabelProvider", "", "SciChart.Charting.Numerics.LabelProviders.ICategoryLabelProviderInvoker")]
	public partial interface ICategoryLabelProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Numerics.LabelProviders {
	[Register ("com/scichart/charting/numerics/labelProviders/ILabelFormatter", "", "SciChart.Charting.Numerics.LabelProviders.ILabelFormatterInvoker")]
	public partial interface ILabelFormatter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Implementations get Update with the axis typed as a plain Java object,
		/// "(Ljava/lang/Object;)V", so they must cast it to the axis type they expect.
		/// </summary>
		[Register ("update", "(Ljava/lang/Object;)V", "GetUpdateHandler:SciChart.Charting.Numerics.LabelProviders.ILabelFormatterInvoker, SciChart.Android.Charting")]
		void Update (global::Java.Lang.Object axis);

	}
}

namespace SciChart.Charting.Numerics.LabelProviders {
	[Register ("com/scichart/charting/numerics/labelProviders/ILabelProvider", "", "SciChart.Charting.Numerics.LabelProviders.ILabelProviderInvoker")]
	public partial interface ILabelProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.StrategyManager {
	[global::Android.Runtime.Register ("com/scichart/charting/strategyManager/CoordinateSystem", DoNotGenerateAcw=true)]
	public partial class CoordinateSystem : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum of coordinate systems; its constants can only come from Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/strategyManager/CoordinateSystem", typeof (CoordinateSystem));

		/// <summary>
		/// Enum class handle, used when wrapping the constants Java returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the coordinate-system enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class of the enum, given for the runtime's type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type of the enum binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The enum's only constructor, which wraps a constant Java handed over.
		/// </summary>
		protected CoordinateSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.StrategyManager {
	[Register ("com/scichart/charting/strategyManager/IStrategyManager", "", "SciChart.Charting.StrategyManager.IStrategyManagerInvoker")]
	public partial interface IStrategyManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.StrategyManager {
	[Register ("com/scichart/charting/strategyManager/IStrategyManagerListener", "", "SciChart.Charting.StrategyManager.IStrategyManagerListenerInvoker")]
	public partial interface IStrategyManagerListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Themes {
	[Register ("com/scichart/charting/themes/IThemeProvider", "", "SciChart.Charting.Themes.IThemeProviderInvoker")]
	public partial interface IThemeProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Utility {
	[Register ("com/scichart/charting/utility/IReadWriteLock", "", "SciChart.Charting.Utility.IReadWriteLockInvoker")]
	public partial interface IReadWriteLock : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.ViewportManagers {
	[Register ("com/scichart/charting/viewportManagers/IViewportManager", "", "SciChart.Charting.ViewportManagers.IViewportManagerInvoker")]
	public partial interface IViewportManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/HorizontalAnchorPoint", DoNotGenerateAcw=true)]
	public partial class HorizontalAnchorPoint : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum of horizontal anchor points for annotations.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/HorizontalAnchorPoint", typeof (HorizontalAnchorPoint));

		/// <summary>
		/// Class handle of the anchor-point enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used in the runtime's type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an anchor-point constant handed over by Java; C# cannot make new ones.
		/// </summary>
		protected HorizontalAnchorPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAdornerLayer", "", "SciChart.Charting.Visuals.Annotations.IAdornerLayerInvoker")]
	public partial interface IAdornerLayer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAdornerProvider", "", "SciChart.Charting.Visuals.Annotations.IAdornerProviderInvoker")]
	public partial interface IAdornerProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotation", "", "SciChart.Charting.Visuals.Annotations.IAnnotationInvoker")]
	public partial interface IAnnotation : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotationAdornerAction", "", "SciChart.Charting.Visuals.Annotations.IAnnotationAdornerActionInvoker")]
	public partial interface IAnnotationAdornerAction : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotationContainer", "", "SciChart.Charting.Visuals.Annotations.IAnnotationContainerInvoker")]
	public partial interface IAnnotationContainer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotationInteractionService", "", "SciChart.Charting.Visuals.Annotations.IAnnotationInteractionServiceInvoker")]
	public partial interface IAnnotationInteractionService : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy", "", "SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategyInvoker")]
	public partial interface IAnnotationPlacementStrategy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotationSelectionDrawable", "", "SciChart.Charting.Visuals.Annotations.IAnnotationSelectionDrawableInvoker")]
	public partial interface IAnnotationSelectionDrawable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IAnnotationSurface", "", "SciChart.Charting.Visuals.Annotations.IAnnotationSurfaceInvoker")]
	public partial interface IAnnotationSurface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IFormattedValueProvider", "", "SciChart.Charting.Visuals.Annotations.IFormattedValueProviderInvoker")]
	public partial interface IFormattedValueProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/TextAnnotationBase", DoNotGenerateAcw=true)]
	public abstract partial class TextAnnotationBase : global::SciChart.Charting.Visuals.Annotations.AnnotationBase {
		/// <summary>
		/// Abstract binding for a Java text annotation built on the annotation base. It also holds
		/// the nested placement-strategy class declared at the end.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/TextAnnotationBase", typeof (TextAnnotationBase));

		/// <summary>
		/// Java class handle of the text annotation base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the text annotation class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class used for dispatch from C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the text annotation binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java text annotation; only subclasses can chain to it.
		/// </summary>
		protected TextAnnotationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected constructor, since only concrete C# subclasses may be built.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe TextAnnotationBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when the runtime is activating this peer around an existing Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object of the subclass's registered class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AutoRange", DoNotGenerateAcw=true)]
	public partial class AutoRange : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the Java auto-range enum and exposes its three constants as static properties that
		/// read the Java static fields.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AutoRange", typeof (AutoRange));

		/// <summary>
		/// Class handle of the enum, also the class whose static fields the properties below read.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table whose static-field accessor the three properties use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class of the enum, for the runtime's type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type of the enum binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an enum constant handed over by Java.
		/// </summary>
		protected AutoRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The ALWAYS constant.
		/// </summary>
		[Register ("ALWAYS")]
		public static AutoRange Always {
			get {
				// Field key: the Java field name and its type descriptor joined by a dot, so the
				// lookup also checks that the field holds an AutoRange.
				const string __id = "ALWAYS.Lcom/scichart/charting/visuals/axes/AutoRange;";
				// Reads the static field through JNI on each access; nothing is cached in C#.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the constant and takes over the local reference from the field read.
				return global::Java.Lang.Object.GetObject<AutoRange> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The ONCE constant, read the same way as ALWAYS.
		/// </summary>
		[Register ("ONCE")]
		public static AutoRange Once {
			get {
				// Key for the ONCE field, with the same type descriptor.
				const string __id = "ONCE.Lcom/scichart/charting/visuals/axes/AutoRange;";
				// Reads the ONCE static field on each access.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the ONCE constant.
				return global::Java.Lang.Object.GetObject<AutoRange> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The NEVER constant, the third and last one bound here.
		/// </summary>
		[Register ("NEVER")]
		public static AutoRange Never {
			get {
				// Key for the NEVER field.
				const string __id = "NEVER.Lcom/scichart/charting/visuals/axes/AutoRange;";
				// Reads the NEVER static field through JNI.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the NEVER constant and frees the local reference.
				return global::Java.Lang.Object.GetObject<AutoRange> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisAlignment", DoNotGenerateAcw=true)]
	public partial class AxisAlignment : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum of axis alignments; values come only from Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisAlignment", typeof (AxisAlignment));

		/// <summary>
		/// Class handle of the axis-alignment enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class for type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an alignment constant received from Java.
		/// </summary>
		protected AxisAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisLayoutState", DoNotGenerateAcw=true)]
	public partial class AxisLayoutState : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java class for an axis layout state that C# can create with no arguments.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisLayoutState", typeof (AxisLayoutState));

		/// <summary>
		/// Java class handle of the axis layout state.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this state class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an axis layout state created in Java.
		/// </summary>
		protected AxisLayoutState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java axis layout state from C#.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AxisLayoutState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation if a Java object is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisParams", DoNotGenerateAcw=true)]
	public partial class AxisParams : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java axis-parameters class with only construction exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisParams", typeof (AxisParams));

		/// <summary>
		/// Java class handle of the axis parameters.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the parameters class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type of this binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an axis-parameters object created in Java.
		/// </summary>
		protected AxisParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java axis-parameters object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AxisParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for a peer that is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocation step.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Construction step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisTickLabelStyle", DoNotGenerateAcw=true)]
	public partial class AxisTickLabelStyle : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java tick-label style class with only construction exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisTickLabelStyle", typeof (AxisTickLabelStyle));

		/// <summary>
		/// Java class handle of the tick-label style.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the style class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a style object created in Java.
		/// </summary>
		protected AxisTickLabelStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java tick-label style.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AxisTickLabelStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when a Java object already exists for this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java style object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisTitleOrientation", DoNotGenerateAcw=true)]
	public partial class AxisTitleOrientation : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum for the orientation of axis titles.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisTitleOrientation", typeof (AxisTitleOrientation));

		/// <summary>
		/// Class handle of the title-orientation enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class for the runtime's type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an orientation constant received from Java.
		/// </summary>
		protected AxisTitleOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisTitlePlacement", DoNotGenerateAcw=true)]
	public partial class AxisTitlePlacement : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum for where axis titles are placed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisTitlePlacement", typeof (AxisTitlePlacement));

		/// <summary>
		/// Class handle of the title-placement enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class for type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a placement constant received from Java.
		/// </summary>
		protected AxisTitlePlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxis", "", "SciChart.Charting.Visuals.Axes.IAxisInvoker")]
	public partial interface IAxis : global::SciChart.Charting.Visuals.Axes.IAxisCore {
		/// <summary>
		/// Implementations format a Comparable value as cursor text and return a Java CharSequence,
		/// "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", not a C# string.
		/// </summary>
		[Register ("formatCursorText", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorTextFormattedHandler:SciChart.Charting.Visuals.Axes.IAxisInvoker, SciChart.Android.Charting")]
		global::Java.Lang.ICharSequence FormatCursorTextFormatted (global::Java.Lang.IComparable value);

		/// <summary>
		/// Same contract as FormatCursorTextFormatted but bound to Java formatText: a Comparable in
		/// and a CharSequence out.
		/// </summary>
		[Register ("formatText", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatTextFormattedHandler:SciChart.Charting.Visuals.Axes.IAxisInvoker, SciChart.Android.Charting")]
		global::Java.Lang.ICharSequence FormatTextFormatted (global::Java.Lang.IComparable value);

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisCore", "", "SciChart.Charting.Visuals.Axes.IAxisCoreInvoker")]
	public partial interface IAxisCore : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Visible range of the axis as an IRange, with its get and set bound to two Java methods
		/// through the core axis invoker.
		/// </summary>
		global::SciChart.Data.Model.IRange VisibleRange {
			// Getter bound to getVisibleRange, which returns a Java IRange.
			[Register ("getVisibleRange", "()Lcom/scichart/data/model/IRange;", "GetGetVisibleRangeHandler:SciChart.Charting.Visuals.Axes.IAxisCoreInvoker, SciChart.Android.Charting")] get;
			// Setter bound to setVisibleRange, which takes an IRange and returns nothing.
			[Register ("setVisibleRange", "(Lcom/scichart/data/model/IRange;)V", "GetSetVisibleRangeHandler:SciChart.Charting.Visuals.Axes.IAxisCoreInvoker, SciChart.Android.Charting")] set;
		}

	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisGridLinesDrawable", "", "SciChart.Charting.Visuals.Axes.IAxisGridLinesDrawableInvoker")]
	public partial interface IAxisGridLinesDrawable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisGridLinesRenderer", "", "SciChart.Charting.Visuals.Axes.IAxisGridLinesRendererInvoker")]
	public partial interface IAxisGridLinesRenderer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisInfoProvider", "", "SciChart.Charting.Visuals.Axes.IAxisInfoProviderInvoker")]
	public partial interface IAxisInfoProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisInfoUpdatable", "", "SciChart.Charting.Visuals.Axes.IAxisInfoUpdatableInvoker")]
	public partial interface IAxisInfoUpdatable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisInteractivityHelper", "", "SciChart.Charting.Visuals.Axes.IAxisInteractivityHelperInvoker")]
	public partial interface IAxisInteractivityHelper : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisLayoutManager", "", "SciChart.Charting.Visuals.Axes.IAxisLayoutManagerInvoker")]
	public partial interface IAxisLayoutManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisModifierSurface", "", "SciChart.Charting.Visuals.Axes.IAxisModifierSurfaceInvoker")]
	public partial interface IAxisModifierSurface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisRenderer", "", "SciChart.Charting.Visuals.Axes.IAxisRendererInvoker")]
	public partial interface IAxisRenderer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisTitleRenderer", "", "SciChart.Charting.Visuals.Axes.IAxisTitleRendererInvoker")]
	public partial interface IAxisTitleRenderer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/IAxisTooltip", "", "SciChart.Charting.Visuals.Axes.IAxisTooltipInvoker")]
	public partial interface IAxisTooltip : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/ICategoryDateAxis", "", "SciChart.Charting.Visuals.Axes.ICategoryDateAxisInvoker")]
	public partial interface ICategoryDateAxis : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/LogarithmicNumericAxis", DoNotGenerateAcw=true)]
	public partial class LogarithmicNumericAxis : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java logarithmic numeric axis class; this declaration exposes only construction.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/LogarithmicNumericAxis", typeof (LogarithmicNumericAxis));

		/// <summary>
		/// Java class handle of the logarithmic axis.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the axis class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a logarithmic axis created in Java.
		/// </summary>
		protected LogarithmicNumericAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java logarithmic axis from C#.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LogarithmicNumericAxis () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java axis.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.Axes.RangeAnimators {
	[Register ("com/scichart/charting/visuals/axes/rangeAnimators/IVisibleRangeAnimator", "", "SciChart.Charting.Visuals.Axes.RangeAnimators.IVisibleRangeAnimatorInvoker")]
	public partial interface IVisibleRangeAnimator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/IChartModifierSurface", "", "SciChart.Charting.Visuals.IChartModifierSurfaceInvoker")]
	public partial interface IChartModifierSurface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/IRenderableSeriesArea", "", "SciChart.Charting.Visuals.IRenderableSeriesAreaInvoker")]
	public partial interface IRenderableSeriesArea : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciChartController", "", "SciChart.Charting.Visuals.ISciChartControllerInvoker")]
	public partial interface ISciChartController : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciChartSurface", "", "SciChart.Charting.Visuals.ISciChartSurfaceInvoker")]
	public partial interface ISciChartSurface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciChartSurfaceBase", "", "SciChart.Charting.Visuals.ISciChartSurfaceBaseInvoker")]
	public partial interface ISciChartSurfaceBase : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciChartSurfaceChangeListener", "", "SciChart.Charting.Visuals.ISciChartSurfaceChangeListenerInvoker")]
	public partial interface ISciChartSurfaceChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciChartSurfaceProvider", "", "SciChart.Charting.Visuals.ISciChartSurfaceProviderInvoker")]
	public partial interface ISciChartSurfaceProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciPieChartSurface", "", "SciChart.Charting.Visuals.ISciPieChartSurfaceInvoker")]
	public partial interface ISciPieChartSurface : global::SciChart.Core.Framework.IView, global::SciChart.Core.Framework.IContextProvider {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ISciPieChartSurfaceChangeListener", "", "SciChart.Charting.Visuals.ISciPieChartSurfaceChangeListenerInvoker")]
	public partial interface ISciPieChartSurfaceChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/ITooltip", "", "SciChart.Charting.Visuals.ITooltipInvoker")]
	public partial interface ITooltip : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.Layout {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/layout/CanvasLayout", DoNotGenerateAcw=true)]
	public partial class CanvasLayout : global::Android.Views.ViewGroup {
		/// <summary>
		/// Binds a Java view group with its own onLayout and the two usual Android view
		/// constructors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/layout/CanvasLayout", typeof (CanvasLayout));

		/// <summary>
		/// Java class handle of the canvas layout.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the canvas layout, used by OnLayout and the constructors.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class: the OnLayout override checks against it when a C# subclass calls base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a canvas layout created in Java, for example by inflation.
		/// </summary>
		protected CanvasLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Overrides Android's ViewGroup.OnLayout, "(ZIIII)V": a boolean for whether layout
		/// changed, then four ints for the bounds.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayoutHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Key for onLayout; this Java class supplies its own implementation of the layout
			// step.
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots: the changed flag and then the four bounds, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The changed flag crosses as a jboolean.
				__args [0] = new JniArgumentValue (changed);
				// Example: a view laid out from (0, 0) to (400, 300) passes 0, 0, 400 and 300 in
				// slots 1 to 4.
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// Android calls onLayout on the Java object; when a C# subclass overrides OnLayout
				// and calls base, this line runs the Java layout without calling the override
				// again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Constructor taking a Context, "(Landroid/content/Context;)V".
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CanvasLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Returns early when an existing Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context goes to Java as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java view with the Context argument block.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle before construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor, which receives the Context.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context alive until construction has returned.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor taking a Context and an AttributeSet, the form the layout inflater uses for
		/// views declared in XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CanvasLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Skips creation if a Java view is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two slots, in the order of the constructor's signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The Context handle fills slot 0.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// The AttributeSet handle fills slot 1, and null becomes Java null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java view for the two-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the handle and frees the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the two-argument Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context alive through construction.
			global::System.GC.KeepAlive (context);
			// Keeps the AttributeSet alive through construction.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Layout {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/layout/CanvasViewContainer", DoNotGenerateAcw=true)]
	public partial class CanvasViewContainer : global::SciChart.Charting.Visuals.Layout.CanvasLayout, global::SciChart.Core.Framework.IViewContainer {
		/// <summary>
		/// Binds a Java view container built on CanvasLayout that implements the view-container
		/// interface and adds a no-argument clear.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/layout/CanvasViewContainer", typeof (CanvasViewContainer));

		/// <summary>
		/// Java class handle of the canvas view container; it hides CanvasLayout's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the container. It replaces CanvasLayout's table, so the OnLayout
		/// override below looks up this class's onLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses of the container.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a container created in Java.
		/// </summary>
		protected CanvasViewContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds Java clear with no arguments. What it removes is up to the Java method.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Calls clear with a null argument pointer, since it takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides CanvasLayout's OnLayout again so the call is keyed to this container's Java
		/// class.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayoutHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Same onLayout key as CanvasLayout, but resolved through this class's member table.
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots for the changed flag and the four bounds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The changed flag goes in first.
				__args [0] = new JniArgumentValue (changed);
				// The left bound fills slot 1; the top, right and bottom bounds follow in slots 2
				// to 4.
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// A C# subclass's base call ends here and runs the Java layout of this container
				// class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Context-only constructor for the container.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CanvasViewContainer (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Skips creation when the runtime has already bound an existing Java view.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context becomes Java null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java container.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the Context.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context alive until construction has returned.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor with Context and AttributeSet, used when the container is inflated from XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CanvasViewContainer (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Skips creation if a Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two argument slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Context handle, or null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// AttributeSet handle, or null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java container for this constructor signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle before the constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
			// AttributeSet lifetime guard.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Layout {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/layout/FrameViewContainer", DoNotGenerateAcw=true)]
	public partial class FrameViewContainer : global::Android.Widget.FrameLayout, global::SciChart.Core.Framework.IViewContainer {
		/// <summary>
		/// Binds a Java view container built on Android's FrameLayout that implements the
		/// view-container interface.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/layout/FrameViewContainer", typeof (FrameViewContainer));

		/// <summary>
		/// Java class handle of the frame container.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the frame container.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a frame container created in Java.
		/// </summary>
		protected FrameViewContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Context-only constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FrameViewContainer (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Early return when a Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Context handle, or null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java frame container.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context alive until the constructor has returned.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor with Context and AttributeSet, for inflation from XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FrameViewContainer (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two argument slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Context handle in slot 0.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// AttributeSet handle in slot 1.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java view.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with both arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
			// AttributeSet lifetime guard.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Layout {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/layout/LayoutableViewGroup", DoNotGenerateAcw=true)]
	public partial class LayoutableViewGroup : global::Android.Views.ViewGroup {
		/// <summary>
		/// Binds a Java view group with its own onLayout and the two Android view constructors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/layout/LayoutableViewGroup", typeof (LayoutableViewGroup));

		/// <summary>
		/// Java class handle of the layoutable view group.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this view group.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class checked by the OnLayout override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a view group created in Java.
		/// </summary>
		protected LayoutableViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Overrides Android's OnLayout so the call runs this Java class's layout.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayoutHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Key for onLayout in this Java class.
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots for the changed flag and the four bounds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The changed flag.
				__args [0] = new JniArgumentValue (changed);
				// The left bound; the top, right and bottom bounds follow in order.
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// Non-virtual from a C# subclass's base call, virtual otherwise.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Context-only constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LayoutableViewGroup (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Skips creation when a Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Context handle, or null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java view group.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor with Context and AttributeSet, for inflation from XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LayoutableViewGroup (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two argument slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Context handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// AttributeSet handle.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java view group.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
			// AttributeSet lifetime guard.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Layout {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/layout/RotationLayout", DoNotGenerateAcw=true)]
	public partial class RotationLayout : global::Android.Views.ViewGroup {
		/// <summary>
		/// Binds a Java view group with its own onLayout and the two Android view constructors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/layout/RotationLayout", typeof (RotationLayout));

		/// <summary>
		/// Java class handle of the rotation layout.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the rotation layout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for the OnLayout dispatch check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a rotation layout created in Java.
		/// </summary>
		protected RotationLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Overrides Android's OnLayout and forwards to this class's Java onLayout; whatever
		/// positioning it does for children happens on the Java side.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayoutHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Key for the rotation layout's onLayout.
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The changed flag.
				__args [0] = new JniArgumentValue (changed);
				// The left bound; the remaining three bounds fill slots 2 to 4.
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// Calls the Java layout, non-virtually when the call comes from a C# subclass's
				// base call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Context-only constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RotationLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Skips creation when a Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Context handle, or null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java rotation layout.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor with Context and AttributeSet, used when inflating from XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe RotationLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two argument slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Context handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// AttributeSet handle.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java view.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
			// AttributeSet lifetime guard.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Legend {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/legend/LegendItemBase", DoNotGenerateAcw=true)]
	public abstract partial class LegendItemBase : global::Java.Lang.Object {
		/// <summary>
		/// Abstract binding for a Java legend item. C# subclasses must implement BindSeriesInfo and
		/// may override ApplyThemeProvider.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/LegendItemBase", typeof (LegendItemBase));

		/// <summary>
		/// Java class handle of the legend item base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the legend item class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch from C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a legend item created in Java; only subclasses can chain to it.
		/// </summary>
		protected LegendItemBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Abstract, so this wrapper makes no call of its own. Java calls reach a C# implementation
		/// through the connector named in the attribute, with the source object and the owning
		/// legend as arguments.
		/// </summary>
		[Register ("bindSeriesInfo", "(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "GetBindSeriesInfoHandler")]
		public abstract void BindSeriesInfo (global::Java.Lang.Object source, global::SciChart.Charting.Visuals.Legend.SciChartLegend legend);

		/// <summary>
		/// Protected constructor for C# subclasses of the abstract legend item.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe LegendItemBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object of the subclass's registered class, which is how Java
			// finds the C# BindSeriesInfo.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds applyThemeProvider, which passes an IThemeProvider to Java and returns nothing.
		/// </summary>
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProviderHandler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			// Key for applyThemeProvider; its signature names the theme-provider interface.
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			try {
				// One slot for the theme provider.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The provider goes in by handle, and null becomes Java null.
				__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) themeProvider).Handle);
				// A C# override that calls base reaches the Java implementation here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the provider wrapper alive through the call.
				global::System.GC.KeepAlive (themeProvider);
			}
		}

	}
}

namespace SciChart.Charting.Visuals.Legend {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/legend/LegendPointMarker", DoNotGenerateAcw=true)]
	public partial class LegendPointMarker : global::Android.Views.View {
		/// <summary>
		/// Binds a Java class built on Android's View, with the two view constructors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/LegendPointMarker", typeof (LegendPointMarker));

		/// <summary>
		/// Java class handle of the legend point marker.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the marker view.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a marker view created in Java.
		/// </summary>
		protected LegendPointMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Context-only constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LegendPointMarker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Skips creation when a Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Context handle, or null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java marker view.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor with Context and AttributeSet, for inflation from XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LegendPointMarker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two argument slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Context handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// AttributeSet handle.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java view.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
			// AttributeSet lifetime guard.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Legend {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/legend/SciChartLegend", DoNotGenerateAcw=true)]
	public partial class SciChartLegend : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Binds a Java legend view built on Android's LinearLayout, with the two view
		/// constructors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/SciChartLegend", typeof (SciChartLegend));

		/// <summary>
		/// Java class handle of the legend view.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the legend view.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a legend view created in Java.
		/// </summary>
		protected SciChartLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Context-only constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SciChartLegend (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Skips creation when a Java view is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// One slot for the Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Context handle, or null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// Allocates the Java legend.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// Constructor with Context and AttributeSet, for inflation from XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SciChartLegend (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Two argument slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Context handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
			// AttributeSet handle.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) attrs).Handle);
			// Allocates the Java legend view.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Context lifetime guard.
			global::System.GC.KeepAlive (context);
			// AttributeSet lifetime guard.
			global::System.GC.KeepAlive (attrs);
		}

	}
}

namespace SciChart.Charting.Visuals.Legend {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/legend/SeriesInfoLegendAdapter", DoNotGenerateAcw=true)]
	public partial class SeriesInfoLegendAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java legend adapter for series info; only construction is declared here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/SeriesInfoLegendAdapter", typeof (SeriesInfoLegendAdapter));

		/// <summary>
		/// Java class handle of the adapter.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the adapter.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an adapter created in Java.
		/// </summary>
		protected SeriesInfoLegendAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java adapter from C#.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SeriesInfoLegendAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java adapter.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/PieChartLayoutState", DoNotGenerateAcw=true)]
	public partial class PieChartLayoutState : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java class for the pie chart layout state; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/PieChartLayoutState", typeof (PieChartLayoutState));

		/// <summary>
		/// Java class handle of the pie layout state.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this state class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a layout state created in Java.
		/// </summary>
		protected PieChartLayoutState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java pie layout state.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieChartLayoutState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when a Java object is already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/PieChartRenderedMessage", DoNotGenerateAcw=true)]
	public partial class PieChartRenderedMessage : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java message class for a rendered pie chart; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/PieChartRenderedMessage", typeof (PieChartRenderedMessage));

		/// <summary>
		/// Java class handle of the message.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the message class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a message object created in Java.
		/// </summary>
		protected PieChartRenderedMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java message from C#.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieChartRenderedMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java message.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.PointMarkers {
	[Register ("com/scichart/charting/visuals/pointMarkers/IPointMarker", "", "SciChart.Charting.Visuals.PointMarkers.IPointMarkerInvoker")]
	public partial interface IPointMarker : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/BaseRenderableSeries", DoNotGenerateAcw=true)]
	public abstract partial class BaseRenderableSeries : global::Java.Lang.Object {
		/// <summary>
		/// Abstract binding for a Java renderable series. C# subclasses must supply InternalDraw
		/// and may override how render data is updated and how a data series is checked.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/BaseRenderableSeries", typeof (BaseRenderableSeries));

		/// <summary>
		/// Java class handle of the renderable series base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the renderable series class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class: the protected virtual methods below check against it to choose
		/// non-virtual dispatch for C# subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a renderable series created in Java; only subclasses can chain to it.
		/// </summary>
		protected BaseRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The attached data series as a property whose get and set each make a JNI call; nothing
		/// is cached in C#.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Model.DataSeries.IDataSeries DataSeries {
			// Getter bound to getDataSeries, which returns the IDataSeries interface.
			[Register ("getDataSeries", "()Lcom/scichart/charting/model/dataSeries/IDataSeries;", "GetGetDataSeriesHandler")]
			get {
				const string __id = "getDataSeries.()Lcom/scichart/charting/model/dataSeries/IDataSeries;";
				// Gets a local reference to the data series, which may be a null handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as IDataSeries through its invoker and takes over the local
				// reference; a series with none attached gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter bound to setDataSeries.
			[Register ("setDataSeries", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)V", "GetSetDataSeriesHandler")]
			set {
				// Key for setDataSeries with the IDataSeries parameter type.
				const string __id = "setDataSeries.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes Java null to the setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) value).Handle);
					// Virtual call, so a Java subclass's setter override runs for plain wrappers.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned data series wrapper alive through the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Abstract draw hook. Java calls it with a render context, an asset manager and the
		/// render-pass data, and a C# subclass must implement it, as there is no base to call.
		/// </summary>
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDrawHandler")]
		protected abstract void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData);

		/// <summary>
		/// Protected constructor for C# subclasses of the abstract series.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe BaseRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object of the subclass's registered class, which is how Java's
			// draw call reaches the C# InternalDraw.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds internalUpdateRenderPassData: the render-pass data to update, the data series, a
		/// resampling mode and a resampler factory, with nothing returned.
		/// </summary>
		[Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassDataHandler")]
		protected virtual unsafe void InternalUpdateRenderPassData (global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassDataToUpdate, global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries, global::SciChart.Data.Numerics.ResamplingMode resamplingMode, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory factory)
		{
			// Key with the full four-parameter signature; each "L...;" segment fixes the Java type
			// of one argument in order.
			const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
			try {
				// Four slots, one for each reference argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The render-pass data goes first and is the object the Java method updates.
				__args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) renderPassDataToUpdate).Handle);
				// The data series handle, or null.
				__args [1] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) dataSeries).Handle);
				// The resampling mode is a Java enum wrapper and crosses as a handle like any
				// other object.
				__args [2] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) resamplingMode).Handle);
				// The resampler factory handle, or null.
				__args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) factory).Handle);
				// A C# override that calls base reaches the Java update here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the render-pass data alive; it is the object Java writes into.
				global::System.GC.KeepAlive (renderPassDataToUpdate);
				// Keeps the data series alive.
				global::System.GC.KeepAlive (dataSeries);
				// Keeps the resampling mode alive.
				global::System.GC.KeepAlive (resamplingMode);
				// Keeps the factory alive, the last of the four guards.
				global::System.GC.KeepAlive (factory);
			}
		}

		/// <summary>
		/// Binds isOfValidType, which returns whether this series accepts the given data series.
		/// </summary>
		[Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "GetIsOfValidTypeHandler")]
		protected virtual unsafe bool IsOfValidType (global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries)
		{
			// Key for isOfValidType; "Z" at the end means a boolean result.
			const string __id = "isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z";
			try {
				// One slot for the data series.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null data series reaches Java as null; what that returns is up to the Java
				// method.
				__args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) dataSeries).Handle);
				// Returns the Java boolean as it is; the finally block below still runs before
				// control leaves.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the data series alive until the check has returned.
				global::System.GC.KeepAlive (dataSeries);
			}
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData", DoNotGenerateAcw=true)]
	public partial class ErrorBarsRenderPassData : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java render-pass data class for error bars; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData", typeof (ErrorBarsRenderPassData));

		/// <summary>
		/// Java class handle of the error-bars data.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this data class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an object created in Java.
		/// </summary>
		protected ErrorBarsRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates new Java error-bars render data.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ErrorBarsRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/HlRenderPassData", DoNotGenerateAcw=true)]
	public partial class HlRenderPassData : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java render-pass data class for high-low series; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/HlRenderPassData", typeof (HlRenderPassData));

		/// <summary>
		/// Java class handle of the high-low data.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this data class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an object created in Java.
		/// </summary>
		protected HlRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates new Java high-low render data.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe HlRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[Register ("com/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData", "", "SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassDataInvoker")]
	public partial interface IPieDonutRenderPassData : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[Register ("com/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData", "", "SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassDataInvoker")]
	public partial interface ISeriesRenderPassData : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/ImpulseRenderPassData", DoNotGenerateAcw=true)]
	public partial class ImpulseRenderPassData : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java render-pass data class for impulse series; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/ImpulseRenderPassData", typeof (ImpulseRenderPassData));

		/// <summary>
		/// Java class handle of the impulse data.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this data class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an object created in Java.
		/// </summary>
		protected ImpulseRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates new Java impulse render data.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ImpulseRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/DefaultBandSeriesInfoProvider", DoNotGenerateAcw=true)]
	public partial class DefaultBandSeriesInfoProvider : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java series-info provider for band series; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/DefaultBandSeriesInfoProvider", typeof (DefaultBandSeriesInfoProvider));

		/// <summary>
		/// Java class handle of the band provider.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the provider.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a provider created in Java.
		/// </summary>
		protected DefaultBandSeriesInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java band provider.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DefaultBandSeriesInfoProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/DefaultXySeriesInfoProvider", DoNotGenerateAcw=true)]
	public partial class DefaultXySeriesInfoProvider : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java series-info provider for XY series; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/DefaultXySeriesInfoProvider", typeof (DefaultXySeriesInfoProvider));

		/// <summary>
		/// Java class handle of the XY provider.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the provider.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a provider created in Java.
		/// </summary>
		protected DefaultXySeriesInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java XY provider.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DefaultXySeriesInfoProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesCollectionInfoProviderBase", DoNotGenerateAcw=true)]
	public partial class StackedSeriesCollectionInfoProviderBase : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java info provider for stacked series collections, with two protected hooks: one
		/// reads the series info and one builds a tooltip from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesCollectionInfoProviderBase", typeof (StackedSeriesCollectionInfoProviderBase));

		/// <summary>
		/// Java class handle of the stacked info provider.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the provider.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class the two protected hooks check against for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a provider created in Java.
		/// </summary>
		protected StackedSeriesCollectionInfoProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java stacked info provider; C# subclasses can then override the two hooks.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe StackedSeriesCollectionInfoProviderBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Series info as returned by Java getSeriesInfoInternal, exposed as a plain
		/// Java.Lang.Object; callers need JavaCast to reach the SeriesInfo type the signature
		/// names.
		/// </summary>
		protected virtual unsafe global::Java.Lang.Object RawSeriesInfoInternal {
			// The getter's JNI signature returns the SeriesInfo class, even though the C# type is
			// Java.Lang.Object.
			[Register ("getSeriesInfoInternal", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoInternalHandler")]
			get {
				const string __id = "getSeriesInfoInternal.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;";
				// Gets a local reference to the series info, which may be a null handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps it as a generic Java object and takes over the local reference; null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds getSeriesTooltipInternal: a Context, a series-info object and a Java Class for the
		/// modifier type go in, and an ISeriesTooltip comes out.
		/// </summary>
		[Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipInternalHandler")]
		protected virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context context, global::Java.Lang.Object seriesInfo, global::Java.Lang.Class modifierType)
		{
			// In the signature the second parameter is the SeriesInfo class, so the object passed
			// as `seriesInfo` must be of that Java class even though C# types it loosely.
			const string __id = "getSeriesTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			try {
				// Three slots: Context, series info, modifier class.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Context handle, or null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle);
				// Series-info handle; a C# wrapper from RawSeriesInfoInternal can be passed
				// straight back.
				__args [1] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) seriesInfo).Handle);
				// The modifier type is a java.lang.Class handle, for example one obtained with
				// Java.Lang.Class.FromType.
				__args [2] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) modifierType).Handle);
				// Calls the Java method and gets a local reference to the tooltip, which may be
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the tooltip through its interface invoker and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context alive through the call.
				global::System.GC.KeepAlive (context);
				// Keeps the series-info wrapper alive.
				global::System.GC.KeepAlive (seriesInfo);
				// Keeps the Class wrapper alive.
				global::System.GC.KeepAlive (modifierType);
			}
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IDonutDrawingManager", "", "SciChart.Charting.Visuals.RenderableSeries.IDonutDrawingManagerInvoker")]
	public partial interface IDonutDrawingManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IPieDrawingManager", "", "SciChart.Charting.Visuals.RenderableSeries.IPieDrawingManagerInvoker")]
	public partial interface IPieDrawingManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IPieRenderableSeries", "", "SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesInvoker")]
	public partial interface IPieRenderableSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IPieRenderableSeriesChangeListener", "", "SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerInvoker")]
	public partial interface IPieRenderableSeriesChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IPieSegment", "", "SciChart.Charting.Visuals.RenderableSeries.IPieSegmentInvoker")]
	public partial interface IPieSegment : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IPieSegmentChangeListener", "", "SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerInvoker")]
	public partial interface IPieSegmentChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IRenderableSeries", "", "SciChart.Charting.Visuals.RenderableSeries.IRenderableSeriesInvoker")]
	public partial interface IRenderableSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/ISeriesDrawingManager", "", "SciChart.Charting.Visuals.RenderableSeries.ISeriesDrawingManagerInvoker")]
	public partial interface ISeriesDrawingManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/ISeriesStyle", "", "SciChart.Charting.Visuals.RenderableSeries.ISeriesStyleInvoker")]
	public partial interface ISeriesStyle : global::SciChart.Charting.Visuals.RenderableSeries.IStyle {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IStackedColumnRenderableSeries", "", "SciChart.Charting.Visuals.RenderableSeries.IStackedColumnRenderableSeriesInvoker")]
	public partial interface IStackedColumnRenderableSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries", "", "SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeriesInvoker")]
	public partial interface IStackedRenderableSeries : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/PieDonutDrawingManagerBase", DoNotGenerateAcw=true)]
	public partial class PieDonutDrawingManagerBase : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java base for pie and donut drawing managers; only construction is exposed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieDonutDrawingManagerBase", typeof (PieDonutDrawingManagerBase));

		/// <summary>
		/// Java class handle of the drawing manager base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a drawing manager created in Java.
		/// </summary>
		protected PieDonutDrawingManagerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java drawing manager.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieDonutDrawingManagerBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.SeriesAnimators {
	[Register ("com/scichart/charting/visuals/renderableSeries/seriesAnimators/ISeriesAnimator", "", "SciChart.Charting.Visuals.RenderableSeries.SeriesAnimators.ISeriesAnimatorInvoker")]
	public partial interface ISeriesAnimator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/SpacingMode", DoNotGenerateAcw=true)]
	public partial class SpacingMode : global::Java.Lang.Enum {
		/// <summary>
		/// Binds a Java enum of spacing modes; its constants can only come from Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/SpacingMode", typeof (SpacingMode));

		/// <summary>
		/// Class handle of the spacing-mode enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class for type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a spacing-mode constant received from Java.
		/// </summary>
		protected SpacingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase", DoNotGenerateAcw=true)]
	public partial class StackedSeriesCollectionBase : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java base for stacked series collections: an X range property, a Y range query,
		/// and two protected update hooks for a render pass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase", typeof (StackedSeriesCollectionBase));

		/// <summary>
		/// Java class handle of the stacked collection base.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for the collection base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class used by the virtual members below for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a collection created in Java.
		/// </summary>
		protected StackedSeriesCollectionBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java stacked collection; VerticallyStackedSeriesCollection chains here
		/// too.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe StackedSeriesCollectionBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Early return for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object, or the subclass's registered class when GetType() is a
			// subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Read-only X range, fetched from Java getXRange on each access.
		/// </summary>
		public virtual unsafe global::SciChart.Data.Model.IRange XRange {
			[Register ("getXRange", "()Lcom/scichart/data/model/IRange;", "GetGetXRangeHandler")]
			get {
				const string __id = "getXRange.()Lcom/scichart/data/model/IRange;";
				// Gets a local reference to the range, possibly a null handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps it as IRange; null gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds getYRange: an X coordinate calculator and a positive-range flag in, an IRange out.
		/// </summary>
		[Register ("getYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;", "GetGetYRangeHandler")]
		public virtual unsafe global::SciChart.Data.Model.IRange GetYRange (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, bool getPositiveRange)
		{
			// Key for getYRange; its parameters match the calculator form of
			// XDataSeries.GetWindowedYRange.
			const string __id = "getYRange.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;";
			try {
				// Two slots: the calculator, then the flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Calculator handle, or null.
				__args [0] = new JniArgumentValue ((xCoordCalc == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xCoordCalc).Handle);
				// The flag crosses as a jboolean.
				__args [1] = new JniArgumentValue (getPositiveRange);
				// Calls Java and gets a local reference to the Y range.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the range and takes over the reference; a null handle gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the calculator alive through the call.
				global::System.GC.KeepAlive (xCoordCalc);
			}
		}

		/// <summary>
		/// Binds internalUpdate, which passes an asset manager and the render pass state to Java
		/// and returns nothing.
		/// </summary>
		[Register ("internalUpdate", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "GetInternalUpdateHandler")]
		protected virtual unsafe void InternalUpdate (global::SciChart.Drawing.Common.IAssetManager2D assetManager2D, global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState)
		{
			// Key for internalUpdate with its two reference parameter types.
			const string __id = "internalUpdate.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V";
			try {
				// Two slots for the two references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Asset manager handle, or null.
				__args [0] = new JniArgumentValue ((assetManager2D == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) assetManager2D).Handle);
				// Render pass state handle, or null.
				__args [1] = new JniArgumentValue ((renderPassState == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) renderPassState).Handle);
				// A C# override that calls base runs the Java update here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the asset manager alive.
				global::System.GC.KeepAlive (assetManager2D);
				// Keeps the render pass state alive.
				global::System.GC.KeepAlive (renderPassState);
			}
		}

		/// <summary>
		/// Binds updateStackedRenderPassDataValues, which takes the X and the Y axis and returns
		/// nothing.
		/// </summary>
		[Register ("updateStackedRenderPassDataValues", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetUpdateStackedRenderPassDataValuesHandler")]
		protected virtual unsafe void UpdateStackedRenderPassDataValues (global::SciChart.Charting.Visuals.Axes.IAxis xAxis, global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
		{
			// Key whose signature takes two IAxis values, X first.
			const string __id = "updateStackedRenderPassDataValues.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V";
			try {
				// Two slots, X axis first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// X axis handle, or null.
				__args [0] = new JniArgumentValue ((xAxis == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) xAxis).Handle);
				// Y axis handle, or null; swapping the arguments would hand Java the axes in the
				// wrong roles.
				__args [1] = new JniArgumentValue ((yAxis == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) yAxis).Handle);
				// Calls the Java update, non-virtually from a C# subclass's base call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the X axis alive.
				global::System.GC.KeepAlive (xAxis);
				// Keeps the Y axis alive.
				global::System.GC.KeepAlive (yAxis);
			}
		}

	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip", "", "SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltipInvoker")]
	public partial interface IPieSeriesTooltip : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/IStackedSeriesTooltip", "", "SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipInvoker")]
	public partial interface IStackedSeriesTooltip : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/VerticallyStackedSeriesCollection", DoNotGenerateAcw=true)]
	public partial class VerticallyStackedSeriesCollection : global::SciChart.Charting.Visuals.RenderableSeries.StackedSeriesCollectionBase {
		/// <summary>
		/// Binds a Java stacked collection built on StackedSeriesCollectionBase, with one protected
		/// hook that takes an int array.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/VerticallyStackedSeriesCollection", typeof (VerticallyStackedSeriesCollection));

		/// <summary>
		/// Java class handle of the vertically stacked collection; it hides the base collection's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table for this subclass; inherited virtual members keep their own base tables.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for subclass dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a collection created in Java.
		/// </summary>
		protected VerticallyStackedSeriesCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java vertically stacked collection.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe VerticallyStackedSeriesCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation for an already-bound peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Binds updateXValuesPositions, which takes a Java int array, "([I)V", and returns
		/// nothing.
		/// </summary>
		[Register ("updateXValuesPositions", "([I)V", "GetUpdateXValuesPositionsHandler")]
		protected virtual unsafe void UpdateXValuesPositions (int[] xPointHasYValues)
		{
			// Key for the method; "[I" is the JNI descriptor for an int array.
			const string __id = "updateXValuesPositions.([I)V";
			// Copies the managed ints into a new Java int array and holds it as a local reference;
			// for example, {1, 0, 1} becomes a Java int array of length 3 with the same values.
			IntPtr native_xPointHasYValues = JNIEnv.NewArray (xPointHasYValues);
			// The try block makes sure the local reference to the array is freed even if the call
			// throws.
			try {
				// One slot for the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the handle of the Java copy, not the managed array.
				__args [0] = new JniArgumentValue (native_xPointHasYValues);
				// Calls Java with the copy; this method reads nothing back into `xPointHasYValues`
				// afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference, so repeated calls in one JNI frame do not build up
				// local references.
				JNIEnv.DeleteLocalRef (native_xPointHasYValues);
			}
		}

	}
}
namespace SciChart.Charting.Visuals.Annotations {
	public abstract partial class TextAnnotationBase {
		/// The placement of a text annotation on a cartesian chart, that AxisLabelAnnotation refines.
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/TextAnnotationBase$CartesianTextAnnotationPlacementStrategyBase", DoNotGenerateAcw=true)]
		protected internal abstract class CartesianTextAnnotationPlacementStrategyBase : global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase {
			/// <summary>
			/// Member table for the nested Java class, named with "$" after the outer class. `new`
			/// hides the _members inherited from the base placement strategy, so this class's
			/// lookups use its own Java class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/TextAnnotationBase$CartesianTextAnnotationPlacementStrategyBase", typeof (CartesianTextAnnotationPlacementStrategyBase));

			/// <summary>
			/// Hands the runtime this nested class's member table instead of the base strategy's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for dispatch checks. This nested type has no class_ref, so this is
			/// where its class handle is read.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the threshold class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor declared: it wraps an existing Java strategy, so a C# subclass
			/// has to chain to it with a handle.
			/// </summary>
			protected CartesianTextAnnotationPlacementStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
