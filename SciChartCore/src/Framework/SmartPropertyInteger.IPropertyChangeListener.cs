/*
 * Connects the Java integer property-change listener interface to .NET in both directions. The
 * interface maps onPropertyChanged(int, int). IPropertyChangeListenerInvoker wraps a Java object
 * that implements it, so managed calls reach Java through JNI. The static n_OnPropertyChanged_II
 * callback carries Java calls into a managed implementation. The invoker holds a global reference
 * to the object's class and looks up the method ID from it lazily.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Core.Framework {
	partial class SmartPropertyInteger {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='SmartPropertyInteger.IPropertyChangeListener']"
		[Register ("com/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener", "", "SciChart.Core.Framework.SmartPropertyInteger/IPropertyChangeListenerInvoker")]
		public partial interface IPropertyChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='SmartPropertyInteger.IPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("onPropertyChanged", "(II)V", "GetOnPropertyChanged_IIHandler:SciChart.Core.Framework.SmartPropertyInteger/IPropertyChangeListenerInvoker, SciChart.Android.Core")]
			void OnPropertyChanged (int oldValue, int newValue);

		}

		[Register ("com/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener", DoNotGenerateAcw=true)]
		internal class IPropertyChangeListenerInvoker : global::Java.Lang.Object, IPropertyChangeListener {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener", typeof (IPropertyChangeListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class, not to the interface. Method
			/// lookup and ThresholdClass both use it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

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

			public static IPropertyChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPropertyChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Called inside the base-constructor argument, so a handle whose object does not
			/// implement the interface throws InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.framework.SmartPropertyInteger.IPropertyChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroed so that a second Dispose skips DeleteGlobalRef instead of freeing the
				// same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPropertyChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global one and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPropertyChanged_II;
#pragma warning disable 0169
			/// <summary>
			/// Creates the marshaling delegate on the first request and caches it. The interface's
			/// Register attribute names this method as the handler.
			/// </summary>
			static Delegate GetOnPropertyChanged_IIHandler ()
			{
				if (cb_onPropertyChanged_II == null)
					cb_onPropertyChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPropertyChanged_II);
				return cb_onPropertyChanged_II;
			}

			static void n_OnPropertyChanged_II (IntPtr jnienv, IntPtr native__this, int oldValue, int newValue)
			{
				// DoNotTransfer means the handle stays owned by the Java caller and is not
				// released here.
				global::Java.Lang.Object.GetObject<IPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPropertyChanged (oldValue, newValue);
			}
#pragma warning restore 0169

			IntPtr id_onPropertyChanged_II;
			public unsafe void OnPropertyChanged (int oldValue, int newValue)
			{
				// Resolved once per invoker against the object's own class, then reused on later
				// calls.
				if (id_onPropertyChanged_II == IntPtr.Zero)
					id_onPropertyChanged_II = JNIEnv.GetMethodID (class_ref, "onPropertyChanged", "(II)V");
				// Arguments are placed on the stack in the order of the (II)V signature: old value
				// first, then new.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (oldValue);
				__args [1] = new JValue (newValue);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPropertyChanged_II, __args);
			}

		}
	}
}
