/*
 * Exposes three Java charting data types to .NET through JNI peers: a date range, a factory for
 * fixed-size FIFO lists, and an invoker that wraps a Java object implementing a data-distribution
 * interface. Each class keeps a static JniPeerMembers table keyed by its Java class name. Managed
 * calls are forwarded through that table, or through cached method IDs in the invoker, to the Java
 * method with the matching JNI signature. The static n_ callbacks run the other way: Java reaches
 * them through the delegate returned by the handler named in each Register attribute, and they
 * look up the managed peer and read the managed member. DateRange also adds System.DateTime
 * overloads that convert to and from java.util.Date before reaching the Java-facing members.
 */
using System;

using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;
using Android.Runtime;

namespace SciChart.Data.Model {
	/// <summary>
	/// Peer for the Java date range; the Register attribute ties it to that Java class, and
	/// DoNotGenerateAcw means no Java callable wrapper is produced for it.
	/// </summary>
	[Register ("com/scichart/data/model/DateRange", DoNotGenerateAcw = true)]
	public class DateRange : global::SciChart.Data.Model.RangeBase, global::SciChart.Data.Model.IRange<global::System.DateTime>, global::SciChart.Data.Model.IRange, global::Java.Lang.ICloneable {

		/// <summary>
		/// Shared by all instances; every constructor and member call below resolves its Java
		/// method or constructor through this table by name plus JNI signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/DateRange", typeof (DateRange));

		/// <summary>
		/// Handle of the Java class reference held by _members, not a per-instance reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this peer
		/// was registered for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Converts both bounds with ToDate and chains to the java.util.Date constructor, so the
		/// Java object only ever receives Date values.
		/// </summary>
		public DateRange (global::System.DateTime min, global::System.DateTime max)
			: this (global::SciChart.Core.Utility.DateTimeExtensions.ToDate (min), global::SciChart.Core.Utility.DateTimeExtensions.ToDate (max))
		{
		}

		/// <summary>
		/// Reads the untyped IRange.Min, casts it to a Java Date and converts it back with
		/// FromDate; the setter converts first, so the stored value stays a Java Date.
		/// </summary>
		public global::System.DateTime Min {
			get { return global::SciChart.Core.Utility.DateTimeExtensions.FromDate ((global::Java.Util.Date) ((global::SciChart.Data.Model.IRange) this).Min); }
			set { ((global::SciChart.Data.Model.IRange) this).Min = global::SciChart.Core.Utility.DateTimeExtensions.ToDate (value); }
		}

		public global::System.DateTime Max {
			get { return global::SciChart.Core.Utility.DateTimeExtensions.FromDate ((global::Java.Util.Date) ((global::SciChart.Data.Model.IRange) this).Max); }
			set { ((global::SciChart.Data.Model.IRange) this).Max = global::SciChart.Core.Utility.DateTimeExtensions.ToDate (value); }
		}

		/// <summary>
		/// Read-only, and it follows the same cast-and-convert path as Min and Max.
		/// </summary>
		public global::System.DateTime Diff {
			get { return global::SciChart.Core.Utility.DateTimeExtensions.FromDate ((global::Java.Util.Date) ((global::SciChart.Data.Model.IRange) this).Diff); }
		}

		/// <summary>
		/// Converts both bounds and then calls the SetMinMax overload that takes Java dates.
		/// </summary>
		public void SetMinMax (global::System.DateTime min, global::System.DateTime max)
		{
			SetMinMax (global::SciChart.Core.Utility.DateTimeExtensions.ToDate (min), global::SciChart.Core.Utility.DateTimeExtensions.ToDate (max));
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected DateRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DateRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// When a Java instance already backs this object, the constructor returns early so
			// that a second Java instance is not created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type; SetHandle
			// takes ownership of the returned local reference before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Lcom/scichart/data/model/RangeBase;)V", "")]
		public unsafe DateRange (global::SciChart.Data.Model.RangeBase range) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/data/model/RangeBase;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null range is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new global::Java.Interop.JniArgumentValue ((range == null) ? IntPtr.Zero : range.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps range reachable until the JNI call has finished, so its Java reference cannot
			// be released while Java is still using it.
			global::System.GC.KeepAlive (range);
		}

		[Register (".ctor", "(Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe DateRange (global::Java.Util.Date min, global::Java.Util.Date max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/Date;Ljava/util/Date;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null min or max becomes a Java null, and the Java constructor decides what that
			// means.
			__args [0] = new global::Java.Interop.JniArgumentValue ((min == null) ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((max == null) ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			global::System.GC.KeepAlive (min);
			global::System.GC.KeepAlive (max);
		}

		/// <summary>
		/// The delegate is built on first request and cached, so each callback is wrapped only once
		/// per class.
		/// </summary>
		static Delegate cb_getMaxAsDouble;
		static Delegate GetGetMaxAsDoubleHandler ()
		{
			if (cb_getMaxAsDouble == null)
				cb_getMaxAsDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxAsDouble);
			return cb_getMaxAsDouble;
		}

		/// <summary>
		/// Entry point for calls from Java; DoNotTransfer is used because Java still owns
		/// native__this, and the value comes from the managed property.
		/// </summary>
		static double n_GetMaxAsDouble (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DateRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxAsDouble;
		}

		/// <summary>
		/// Calls the Java getMaxAsDouble virtually; the id pairs the name with the signature ()D,
		/// which returns a double.
		/// </summary>
		public override unsafe double MaxAsDouble {
			[Register ("getMaxAsDouble", "()D", "GetGetMaxAsDoubleHandler")]
			get {
				const string __id = "getMaxAsDouble.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate cb_getMinAsDouble;
		static Delegate GetGetMinAsDoubleHandler ()
		{
			if (cb_getMinAsDouble == null)
				cb_getMinAsDouble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinAsDouble);
			return cb_getMinAsDouble;
		}

		static double n_GetMinAsDouble (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DateRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinAsDouble;
		}

		/// <summary>
		/// Same pattern as MaxAsDouble, but for the lower bound.
		/// </summary>
		public override unsafe double MinAsDouble {
			[Register ("getMinAsDouble", "()D", "GetGetMinAsDoubleHandler")]
			get {
				const string __id = "getMinAsDouble.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		static Delegate cb_getValueType;
		static Delegate GetGetValueTypeHandler ()
		{
			if (cb_getValueType == null)
				cb_getValueType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueType);
			return cb_getValueType;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the Class returned by the managed
		/// property.
		/// </summary>
		static IntPtr n_GetValueType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DateRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueType);
		}

		public override unsafe global::Java.Lang.Class ValueType {
			[Register ("getValueType", "()Ljava/lang/Class;", "GetGetValueTypeHandler")]
			get {
				const string __id = "getValueType.()Ljava/lang/Class;";
				// The returned local reference is handed to the managed Class wrapper through
				// TransferLocalRef, so the wrapper owns it from then on.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clone;
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DateRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		/// <summary>
		/// Forwards to the Java clone and wraps the result as an IRange peer.
		/// </summary>
		[Register ("clone", "()Lcom/scichart/data/model/IRange;", "GetCloneHandler")]
		public override unsafe global::SciChart.Data.Model.IRange Clone ()
		{
			const string __id = "clone.()Lcom/scichart/data/model/IRange;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_growBy_DD;
		static Delegate GetGrowBy_DDHandler ()
		{
			if (cb_growBy_DD == null)
				cb_growBy_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_GrowBy_DD);
			return cb_growBy_DD;
		}

		static void n_GrowBy_DD (IntPtr jnienv, IntPtr native__this, double minFraction, double maxFraction)
		{
			var __this = global::Java.Lang.Object.GetObject<DateRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GrowBy (minFraction, maxFraction);
		}

		/// <summary>
		/// Passes both fractions as doubles to the Java growBy, which decides how they change the
		/// bounds.
		/// </summary>
		[Register ("growBy", "(DD)V", "GetGrowBy_DDHandler")]
		public override unsafe void GrowBy (double minFraction, double maxFraction)
		{
			const string __id = "growBy.(DD)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (minFraction);
			__args [1] = new global::Java.Interop.JniArgumentValue (maxFraction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Static-only factory peer; the constant mirrors the Java NORMALIZED_BASE_INDEX field with the
	/// value -1.
	/// </summary>
	[Register ("com/scichart/data/model/FifoBufferFactory", DoNotGenerateAcw = true)]
	public sealed class FifoBufferFactory : global::Java.Lang.Object {
		// Metadata.xml XPath constant reference: path="//class[@name='FifoBufferFactory']/constant[@name='NORMALIZED_BASE_INDEX']"
		[Register ("NORMALIZED_BASE_INDEX")]
		public const int NormalizedBaseIndex = (int) -1;

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/FifoBufferFactory", typeof (FifoBufferFactory));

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
		/// Wraps an existing Java factory object; it is internal, so only this assembly can create
		/// such wrappers.
		/// </summary>
		internal FifoBufferFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe FifoBufferFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="//class[@name='FifoBufferFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='int']]"
		[Register ("create", "(Ljava/lang/Class;I)Lcom/scichart/data/model/ISciList;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		static public unsafe global::SciChart.Data.Model.ISciList Create (global::Java.Lang.Class type, int size)
		{
			// Static Java call: a null type is sent as a Java null and size as a JNI int, and the
			// returned ISciList takes ownership of the local reference; per the Java type
			// parameter, type should name a Comparable class.
			const string __id = "create.(Ljava/lang/Class;I)Lcom/scichart/data/model/ISciList;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (size);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps type alive until after the call and the wrapping of the result.
			global::System.GC.KeepAlive (type);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="//class[@name='FifoBufferFactory']/method[@name='createSmart' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='int']]"
		[Register ("createSmart", "(Ljava/lang/Class;I)Lcom/scichart/data/model/ISmartList;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		static public unsafe global::SciChart.Data.Model.ISmartList CreateSmart (global::Java.Lang.Class type, int size)
		{
			// Same flow as Create, except that the Java result is wrapped as an ISmartList.
			const string __id = "createSmart.(Ljava/lang/Class;I)Lcom/scichart/data/model/ISmartList;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (size);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (type);
			return __ret;
		}

	}

	/// <summary>
	/// Wraps a Java object that implements IDataDistributionProvider so managed code can call it
	/// through the interface; it uses plain JniPeerMembers rather than XAPeerMembers.
	/// </summary>
	[Register ("com/scichart/data/model/IDataDistributionProvider", DoNotGenerateAcw = true)]
	internal class IDataDistributionProviderInvoker : global::Java.Lang.Object, global::SciChart.Data.Model.IDataDistributionProvider {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/data/model/IDataDistributionProvider", typeof (IDataDistributionProviderInvoker));

		/// <summary>
		/// The interface's Java class, used only by Validate; class_ref below instead holds the
		/// wrapped object's own class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A per-instance global reference to the object's concrete class, used for method ID
		/// lookups and reported as ThresholdClass; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::SciChart.Data.Model.IDataDistributionProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IDataDistributionProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle that is not an instance of the
		/// interface throws InvalidCastException, naming both classes, before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.scichart.data.model.IDataDistributionProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only once; zeroing it afterwards makes a repeated
		/// Dispose skip the delete before base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataDistributionProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference; it is promoted to a global one
			// so it outlives this JNI frame, and the local is then deleted so it does not use up a
			// local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isDataEvenlySpaced;
		static Delegate GetIsDataEvenlySpacedHandler ()
		{
			if (cb_isDataEvenlySpaced == null)
				cb_isDataEvenlySpaced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataEvenlySpaced);
			return cb_isDataEvenlySpaced;
		}

		/// <summary>
		/// Callback from Java, which resolves the peer through the interface type and reads the
		/// managed property.
		/// </summary>
		static bool n_IsDataEvenlySpaced (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IDataDistributionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataEvenlySpaced;
		}

		/// <summary>
		/// The method ID is looked up lazily on first read and cached per instance, because
		/// class_ref can differ between wrapped objects.
		/// </summary>
		IntPtr id_isDataEvenlySpaced;
		public unsafe bool IsDataEvenlySpaced {
			get {
				if (id_isDataEvenlySpaced == IntPtr.Zero)
					id_isDataEvenlySpaced = JNIEnv.GetMethodID (class_ref, "isDataEvenlySpaced", "()Z");

				// Invokes the Java method on the wrapped object with no arguments and returns its
				// boolean.
				return JNIEnv.CallBooleanMethod( Handle, id_isDataEvenlySpaced);
			}
		}

		static Delegate cb_isDataSortedAscending;
		static Delegate GetIsDataSortedAscendingHandler ()
		{
			if (cb_isDataSortedAscending == null)
				cb_isDataSortedAscending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataSortedAscending);
			return cb_isDataSortedAscending;
		}

		/// <summary>
		/// Callback from Java for the sort-order flag, resolved through the interface in the same
		/// way.
		/// </summary>
		static bool n_IsDataSortedAscending (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IDataDistributionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataSortedAscending;
		}

		/// <summary>
		/// Cached per instance like id_isDataEvenlySpaced, and looked up on first read from the
		/// object's own class.
		/// </summary>
		IntPtr id_isDataSortedAscending;
		public unsafe bool IsDataSortedAscending {
			get {
				if (id_isDataSortedAscending == IntPtr.Zero)
					id_isDataSortedAscending = JNIEnv.GetMethodID (class_ref, "isDataSortedAscending", "()Z");

				return JNIEnv.CallBooleanMethod( Handle, id_isDataSortedAscending);
			}
		}

	}
}
