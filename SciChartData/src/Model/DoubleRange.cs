/*
 * Gives .NET callers a double-typed view of a Java range object. Min, Max, Diff and SetMinMax box
 * and unbox doubles and go through the untyped IRange members, which carry Java objects. The other
 * members call the Java methods directly by JNI name and signature. The public constructors create
 * a fresh Java range.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Model {
	[Register ("com/scichart/data/model/DoubleRange", DoNotGenerateAcw = true)]
	public class DoubleRange : global::SciChart.Data.Model.RangeBase, global::SciChart.Data.Model.IRange<double>, global::SciChart.Data.Model.IRange, global::Java.Lang.ICloneable {

		/// <summary>
		/// Every Java call in this class resolves the DoubleRange Java class and its members
		/// through this object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/DoubleRange", typeof (DoubleRange));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Boxes both bounds as Java doubles and defers to the Java constructor.
		/// </summary>
		public DoubleRange (double min, double max)
			: this (new global::Java.Lang.Double (min), new global::Java.Lang.Double (max))
		{
		}

		/// <summary>
		/// The bounds read through the untyped IRange members; a bound that is not a Java number
		/// reads as 0.
		/// </summary>
		public new double Min {
			get { return (double) ((global::SciChart.Data.Model.IRange) this).Min; }
			// The value is boxed into a new Java Double and passed through IRange.Min, whose Java
			// setter takes a Comparable; Java's Double is one.
			set { ((global::SciChart.Data.Model.IRange) this).Min = new global::Java.Lang.Double (value); }
		}

		public new double Max {
			get { return (double) ((global::SciChart.Data.Model.IRange) this).Max; }
			set { ((global::SciChart.Data.Model.IRange) this).Max = new global::Java.Lang.Double (value); }
		}

		/// <summary>
		/// Diff has no setter, since IRange registers only getDiff.
		/// </summary>
		public new double Diff {
			get { return (double) ((global::SciChart.Data.Model.IRange) this).Diff; }
		}

		public void SetMinMax (double min, double max)
		{
			// The boxed arguments select the SetMinMax overload that takes Java objects. Passing
			// the raw doubles would call this method again and recurse without end.
			SetMinMax (new global::Java.Lang.Double (min), new global::Java.Lang.Double (max));
		}

		protected DoubleRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DoubleRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// This is skipped when the runtime already bound this wrapper to a Java object made on
			// the Java side.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe DoubleRange (global::Java.Lang.Double min, global::Java.Lang.Double max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Double;Ljava/lang/Double;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null bound reaches the Java constructor as a Java null. Nothing here checks that
			// min is at most max.
			__args [0] = new global::Java.Interop.JniArgumentValue ((min == null) ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((max == null) ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both boxed bounds alive until FinishCreateInstance has used their handles.
			global::System.GC.KeepAlive (min);
			global::System.GC.KeepAlive (max);
		}

		public override unsafe double MaxAsDouble {
			[Register ("getMaxAsDouble", "()D", "GetGetMaxAsDoubleHandler")]
			get {
				const string __id = "getMaxAsDouble.()D";
				// Returns a primitive double straight from Java, with no boxing. Each read is a
				// separate JNI call.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public override unsafe double MinAsDouble {
			[Register ("getMinAsDouble", "()D", "GetGetMinAsDoubleHandler")]
			get {
				const string __id = "getMinAsDouble.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public override unsafe global::Java.Lang.Class ValueType {
			[Register ("getValueType", "()Ljava/lang/Class;", "GetGetValueTypeHandler")]
			get {
				const string __id = "getValueType.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the Class wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clone", "()Lcom/scichart/data/model/IRange;", "GetCloneHandler")]
		public override unsafe global::SciChart.Data.Model.IRange Clone ()
		{
			const string __id = "clone.()Lcom/scichart/data/model/IRange;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("growBy", "(DD)V", "GetGrowBy_DDHandler")]
		public override unsafe void GrowBy (double minFraction, double maxFraction)
		{
			const string __id = "growBy.(DD)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Both fractions pass as primitive JNI doubles with no checks here, so any value,
			// including NaN, reaches Java unchanged.
			__args [0] = new global::Java.Interop.JniArgumentValue (minFraction);
			__args [1] = new global::Java.Interop.JniArgumentValue (maxFraction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
