/*
 * Wraps a Java touch-event-args object so .NET code can read and write its fields and call its
 * clear method over JNI. Each property goes straight to the Java field on every access, so nothing
 * is cached on the managed side and a value set from Java is seen at once. A plain call to Clear
 * goes to the Java method, while a .NET subclass override of Clear is reached from Java through
 * GetClearHandler and n_Clear.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace SciChart.Core.Utility.Touch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/ModifierTouchEventArgs", DoNotGenerateAcw=true)]
	public class ModifierTouchEventArgs : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		/// <summary>
		/// Finds the fields and methods of the named Java class by name plus JNI signature. Every
		/// member below goes through it, so the class name and each signature string must match the
		/// Java side exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/touch/ModifierTouchEventArgs", typeof (ModifierTouchEventArgs));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='e']"
		[Register ("e")]
		public global::Android.Views.MotionEvent E {
			get {
				// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper, which releases it. Without that, repeated reads would pile
				// up local references.
				return global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (_members.InstanceFields.GetObjectValue ("e.Landroid/view/MotionEvent;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made here is deleted in the finally block even if SetValue
				// throws. The Java field holds its own reference to the object, so deleting the
				// local one does not clear the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("e.Landroid/view/MotionEvent;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='isHandled']"
		[Register ("isHandled")]
		public bool IsHandled {
			get {
				// ".Z" is the JNI signature for a Java boolean, so the value crosses JNI as a
				// primitive with no wrapper object.
				return _members.InstanceFields.GetBooleanValue ("isHandled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isHandled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='isInSourceBounds']"
		[Register ("isInSourceBounds")]
		public bool IsInSourceBounds {
			get {
				return _members.InstanceFields.GetBooleanValue ("isInSourceBounds.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isInSourceBounds.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='isMaster']"
		[Register ("isMaster")]
		public bool IsMaster {
			get {
				return _members.InstanceFields.GetBooleanValue ("isMaster.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isMaster.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='source']"
		[Register ("source")]
		public global::SciChart.Core.Utility.Touch.IReceiveMotionEvents Source {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (_members.InstanceFields.GetObjectValue ("source.Lcom/scichart/core/utility/touch/IReceiveMotionEvents;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("source.Lcom/scichart/core/utility/touch/IReceiveMotionEvents;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected ModifierTouchEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/constructor[@name='ModifierTouchEventArgs' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModifierTouchEventArgs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already bound to a Java object, as when Java
			// made the object first, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Between them, StartCreateInstance and FinishCreateInstance create and construct
				// the Java object for the runtime type, which may be a .NET subclass. SetHandle in
				// between binds this wrapper to it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_clear;
		static Delegate GetClearHandler ()
		{
			// The delegate is made on first use and then cached. The Register attribute on Clear
			// names this method so the runtime can route Java calls of clear to n_Clear.
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call. The call then
			// goes through the virtual Clear, so a .NET override runs.
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

	}
}
