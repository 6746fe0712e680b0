/*
 * A managed handle to a Java object pool whose members each forward to a same-named Java method
 * through JNI; no pooling logic runs in managed code. Every call goes through the static _members
 * table, which finds the Java method by name plus JNI signature and calls it non-virtually on this
 * instance's handle. Objects come back as plain Java.Lang.Object wrappers, so callers must cast
 * them to the element type they expect. A pool is created either from an IFactory or by wrapping
 * an existing Java instance; Get and Put then move items in and out, and IsEmpty and Size report
 * its state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility.ObjectPooling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/objectPooling/ObjectPool", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.core.framework.ICleanable"})]
	public sealed class ObjectPool : global::Java.Lang.Object {
		// The JNI class reference for the Java pool type, read from the shared _members table.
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

		// Wraps a Java pool that already exists; the transfer argument decides whether this
		// wrapper takes over the given reference.
		internal ObjectPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']/constructor[@name='ObjectPool' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Factory']]"
		[Register (".ctor", "(Lcom/scichart/core/common/Factory;)V", "")]
		public unsafe ObjectPool (global::SciChart.Core.Common.IFactory factory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached at this point means a Java peer exists, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null factory becomes a null JNI reference. A non-null factory must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException before any Java object is
			// created.
			__args [0] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			JniObjectReference o;
			// These steps must run in this order: allocate the Java object, attach its local
			// reference to this wrapper so the wrapper owns it, and only then run the Java
			// constructor against the bound instance.
			o = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/core/common/Factory;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/core/common/Factory;)V", this, __args);
			// Keeps the managed factory reachable until the Java constructor has returned, so its
			// handle stays valid for the whole call.
			GC.KeepAlive (factory);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/scichart/core/framework/ICleanable;", "")]
		public unsafe global::Java.Lang.Object Get ()
		{
			const string __id = "get.()Lcom/scichart/core/framework/ICleanable;";
			// Calls the Java get() with no arguments; the returned local reference is handed to
			// the wrapper made by GetObject.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Factory']]"
		[Register ("get", "(Lcom/scichart/core/common/Factory;)Lcom/scichart/core/framework/ICleanable;", "")]
		public unsafe global::Java.Lang.Object Get (global::SciChart.Core.Common.IFactory factory)
		{
			const string __id = "get.(Lcom/scichart/core/common/Factory;)Lcom/scichart/core/framework/ICleanable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			// Same as the parameterless Get, but the factory handle is passed along; as in the
			// constructor, a null factory is sent as a null reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			global::Java.Lang.Object __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (factory);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']/method[@name='isEmpty' and count(parameter)=0]"
		public unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				// The answer comes straight from the Java isEmpty(); the managed side keeps no
				// count of its own.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']/method[@name='put' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("put", "(Lcom/scichart/core/framework/ICleanable;)V", "")]
		public unsafe void Put (global::Java.Lang.Object item)
		{
			const string __id = "put.(Lcom/scichart/core/framework/ICleanable;)V";
			// Turns the item into a fresh JNI local reference; a null item gives a zero handle.
			IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java put throws, so the local reference is always released
				// and the item stays reachable until the call has ended.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.objectPooling']/class[@name='ObjectPool']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			const string __id = "size.()I";
			// Returns the Java size() result as is, with no caching, so each read reflects the
			// pool's state at that moment.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
		// Binds this wrapper to its Java class once per type; every member above uses it to look
		// up methods, and the class handle and threshold type are read from it.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/objectPooling/ObjectPool", typeof (ObjectPool));
	}
}
