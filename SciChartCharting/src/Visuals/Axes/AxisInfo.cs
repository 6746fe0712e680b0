/*
 * Lets C# code use the Java AxisInfo class, which holds per-axis values such as orientation,
 * alignment, id, title and formatted data values. The properties read and write the Java instance
 * fields directly through JNI, and each setter frees the local reference it creates. Methods are
 * called into Java through the shared _members table. The Clear and Update methods can also be
 * called from Java into managed code: the static Get*Handler methods provide the delegates that
 * the runtime registers for them, and the n_* methods look up the managed peer and call its
 * virtual method, so a managed override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisInfo", DoNotGenerateAcw=true)]
	public partial class AxisInfo : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IAxisInfoUpdatable {

		/// <summary>
		/// Gives the JNI handle of the Java AxisInfo class from the cached peer type.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every field and method access in this class is resolved through this shared member
		/// table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// This MUST be kept in sync with _members.ManagedPeerType, otherwise horrible
		// things will happen when an instance is passed through a generic Java type
		// parameter, such as IList<T> or Action<T>.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: both come from _members, so the Java class and the managed
		/// type stay consistent.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java AxisInfo reference without constructing a new Java object.
		/// </summary>
		protected AxisInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='isXAxis']"
		[global::Android.Runtime.Register ("isXAxis")]
		public bool IsXAxis {
			get {
				// Reads the Java field directly rather than calling a getter; "isXAxis.Z" is the
				// field name and its boolean type descriptor.
				return _members.InstanceFields.GetBooleanValue ("isXAxis.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isXAxis.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='isHorizontal']"
		[global::Android.Runtime.Register ("isHorizontal")]
		public bool IsHorizontal {
			get {
				return _members.InstanceFields.GetBooleanValue ("isHorizontal.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isHorizontal.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='axisAlignment']"
		[global::Android.Runtime.Register ("axisAlignment")]
		public global::SciChart.Charting.Visuals.Axes.AxisAlignment AxisAlignment {
			get {
				// Each read wraps the current Java field value, so changes made on the Java side
				// are seen on the next access.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisAlignment> (_members.InstanceFields.GetObjectValue ("axisAlignment.Lcom/scichart/charting/visuals/axes/AxisAlignment;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local reference to the Java object behind value so that it can be stored
				// in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("axisAlignment.Lcom/scichart/charting/visuals/axes/AxisAlignment;", this, new JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference, so the temporary local reference can
					// be deleted safely.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='axisFormattedDataValue']"
		[global::Android.Runtime.Register ("axisFormattedDataValue")]
		public global::Java.Lang.ICharSequence AxisFormattedDataValue {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceFields.GetObjectValue ("axisFormattedDataValue.Ljava/lang/CharSequence;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed ICharSequence into a local Java CharSequence reference before
				// storing it in the field.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("axisFormattedDataValue.Ljava/lang/CharSequence;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='axisId']"
		[global::Android.Runtime.Register ("axisId")]
		public string AxisId {
			get {
				// The Java string is copied into a .NET string, and the local reference is then
				// released.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("axisId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a new Java string from value, which is deleted in the finally block
				// after it is stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("axisId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='axisTitle']"
		[global::Android.Runtime.Register ("axisTitle")]
		public global::Java.Lang.ICharSequence AxisTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceFields.GetObjectValue ("axisTitle.Ljava/lang/CharSequence;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("axisTitle.Ljava/lang/CharSequence;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='cursorFormattedDataValue']"
		[global::Android.Runtime.Register ("cursorFormattedDataValue")]
		public global::Java.Lang.ICharSequence CursorFormattedDataValue {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceFields.GetObjectValue ("cursorFormattedDataValue.Ljava/lang/CharSequence;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cursorFormattedDataValue.Ljava/lang/CharSequence;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/field[@name='dataValue']"
		[global::Android.Runtime.Register ("dataValue")]
		public global::Java.Lang.IComparable DataValue {
			get {
				// The field is typed as java.lang.Comparable, so the value comes back as an
				// IComparable peer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("dataValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// This is the same store-then-free pattern as AxisAlignment, using the Comparable
				// field descriptor.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataValue.Ljava/lang/Comparable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/method[@name='&lt;init&gt;' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "")]
		public unsafe AxisInfo (global::SciChart.Charting.Visuals.Axes.IAxis axis) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, a second Java object is not
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null axis is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);

			const string __id = "(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			// Passing GetType() means a managed subclass gets an object of its own Java class
			// instead of a plain AxisInfo.
			var __newObj = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			// The handle is bound before FinishCreateInstance, so Java code that calls back into
			// this instance during construction can find the managed peer.
			SetHandle (__newObj.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java constructor call, using the same descriptor and arguments as
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps axis alive until the Java constructor has run, since only its raw handle was
			// passed.
			GC.KeepAlive (axis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/method[@name='getAxis' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Visuals.Axes.IAxis Axis {
			[global::Android.Runtime.Register ("getAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetAxisHandler")]
			get {
				// InvokeNonvirtualObjectMethod always runs AxisInfo's own getAxis, and a Java
				// subclass override is ignored; with no connector handler, this cannot be
				// overridden from managed code.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAxis.()Lcom/scichart/charting/visuals/axes/IAxis;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls to clear, so that it is created at most
		/// once.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Clear names this method, so the runtime calls it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, and this
			// method must not release it.
			global::SciChart.Charting.Visuals.Axes.AxisInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// InvokeVirtualVoidMethod calls virtually when the instance is exactly AxisInfo, and
			// otherwise calls the Java implementation nonvirtually, so base.Clear() from an
			// override does not loop back through n_Clear.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/method[@name='obtain' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("obtain", "(Lcom/scichart/charting/visuals/axes/IAxis;Ljava/lang/Comparable;)Lcom/scichart/charting/visuals/axes/AxisInfo;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Axes.AxisInfo Obtain (global::SciChart.Charting.Visuals.Axes.IAxis axis, global::Java.Lang.IComparable dataValue)
		{
			// The two argument slots must follow the Java parameter order: first the axis, then
			// the data value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			__args [1] = new JniArgumentValue (dataValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			// Calls the static Java obtain method and wraps the AxisInfo it returns; the handle of
			// the returned object is kept in the result.
			global::SciChart.Charting.Visuals.Axes.AxisInfo __result = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (_members.StaticMethods.InvokeObjectMethod ("obtain.(Lcom/scichart/charting/visuals/axes/IAxis;Ljava/lang/Comparable;)Lcom/scichart/charting/visuals/axes/AxisInfo;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Both arguments stay reachable until the static call has returned.
			GC.KeepAlive (axis);
			GC.KeepAlive (dataValue);
			return __result;
		}

		/// <summary>
		/// Holds the delegate for the no-argument update; the overload that takes a Comparable has
		/// its own cache because its JNI signature differs.
		/// </summary>
		static Delegate cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java instance, then calls Update virtually so that
			// a managed override is the one that runs.
			global::SciChart.Charting.Visuals.Axes.AxisInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/method[@name='update' and count(parameter)=0]"
		[global::Android.Runtime.Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("update.()V", this, null);
		}

		/// <summary>
		/// This cache is used only for the update(Comparable) overload.
		/// </summary>
		static Delegate cb_update_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_lang_Comparable_Handler ()
		{
			if (cb_update_Ljava_lang_Comparable_ == null)
				cb_update_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_Comparable_);
			return cb_update_Ljava_lang_Comparable_;
		}

		static void n_Update_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Visuals.Axes.AxisInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is wrapped without taking ownership, since the JNI caller still
			// owns that reference.
			global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			// This calls the overload that takes a data value, not the no-argument Update.
			__this.Update (dataValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisInfo']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("update", "(Ljava/lang/Comparable;)V", "GetUpdate_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void Update (global::Java.Lang.IComparable dataValue)
		{
			// A null dataValue reaches Java as a null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dataValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Ljava/lang/Comparable;)V", this, __args);
			// Keeps dataValue alive until Java has returned, because only its raw handle was
			// passed.
			GC.KeepAlive (dataValue);
		}

		/// <summary>
		/// Every field key, method key and constructor call in AxisInfo is resolved against the
		/// Java AxisInfo class through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisInfo", typeof (AxisInfo));
	}
}
