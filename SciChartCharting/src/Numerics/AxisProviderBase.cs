/*
 * Exposes the Java AxisProviderBase class to C# as an abstract managed peer, with one JNI
 * peer-member table for field access, construction and method calls. Calls made from C# go out
 * through that table. Java calls to attachTo, detach and update come back in through static
 * handler/callback pairs, which reach the managed virtual methods and any override a C# subclass
 * supplies. Update has no managed body. The nested invoker supplies one by calling the Java
 * method, so a Java instance can still be wrapped as this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics {
	// The IJavaObject implementation
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/AxisProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.IAxis"})]
	public abstract class AxisProviderBase : global::Java.Lang.Object, global::SciChart.Charting.Numerics.IAxisProviderBase {
		// Keyed to the Java class by its JNI name. Every field access, constructor and method call
		// below resolves through this table.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/AxisProviderBase", typeof (AxisProviderBase));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.numerics']/class[@name='AxisProviderBase']/field[@name='axis']"
		[Register ("axis")]
		protected global::SciChart.Charting.Visuals.Axes.IAxis Axis {
			// Reads the Java field axis on every access instead of caching it. TransferLocalRef
			// gives the returned local reference to the wrapper, so it is not deleted here.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (_members.InstanceFields.GetObjectValue ("axis.Lcom/scichart/charting/visuals/axes/IAxis;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a Java null. The local reference made here is deleted in
				// the finally block even if the field write throws, so repeated sets do not pile
				// up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value)
;				try {

				_members.InstanceFields.SetValue ("axis.Lcom/scichart/charting/visuals/axes/IAxis;", this, new JniObjectReference (native_value));
				} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		internal static new IntPtr class_ref {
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

		// Wraps a Java object that already exists, taking the reference under the given ownership
		// rule. No Java constructor runs.
		protected AxisProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// These static caches hold the callback delegates. Each one is built on first request by
		// its Get…Handler method and then reused for every later call.
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		static Delegate cb_detach;
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe AxisProviderBase (global::Java.Lang.Class axisType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is creating this peer.
			// Returning keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((axisType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisType).Handle);
			// GetType() is passed so that a managed subclass is instantiated as its own Java type.
			// The handle must be set before FinishCreateInstance runs the Java constructor with
			// axisType, which is null when axisType is null.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
		}

		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics']/class[@name='AxisProviderBase']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				// Nonvirtual call: the Java AxisProviderBase.isAttached body runs directly,
				// whatever the runtime class.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAttached.()Z", this, null);
			}
		}

		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			// Lazy creation: the first request wraps the static callback, and later requests
			// return the cached delegate.
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			// DoNotTransfer leaves both references owned by the Java caller. The call below then
			// dispatches to the managed AttachTo, including a C# override.
			global::SciChart.Charting.Numerics.AxisProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.AxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.IServiceContainer? services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics']/class[@name='AxisProviderBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null container is passed as a Java null reference.
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// Virtual invocation, unlike isAttached, so the Java attachTo resolves through the
			// object's class.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("attachTo.(Lcom/scichart/core/IServiceContainer;)V", this, __args);
		}

		static Delegate GetDetachHandler ()
		{
			// Built once and cached, in the same way as the attachTo handler.
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the Java reference, then runs
			// the managed Detach or its override.
			global::SciChart.Charting.Numerics.AxisProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.AxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics']/class[@name='AxisProviderBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			// Invokes the Java detach through virtual dispatch. No arguments are passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("detach.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics']/class[@name='AxisProviderBase']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public abstract void Update ();

		static Delegate cb_update;
		// Returns the cached callback that lets Java reach a managed Update implementation.
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer, then calls the abstract Update, which reaches a subclass
			// override or the invoker's body.
			global::SciChart.Charting.Numerics.AxisProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.AxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
	}

	[global::Android.Runtime.Register ("com/scichart/charting/numerics/AxisProviderBase", DoNotGenerateAcw=true)]
	internal class AxisProviderBaseInvoker : AxisProviderBase {
		/// <summary>
		/// Concrete wrapper for an existing Java AxisProviderBase, needed because the managed base
		/// is abstract.
		/// </summary>
		public AxisProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics']/class[@name='AxisProviderBase']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			// Calls the Java update as an abstract method, so the wrapped object's concrete Java
			// class supplies the body.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("update.()V", this, null);
		}

		/// <summary>
		/// Hides the base table with one tied to the invoker type, so this class's calls resolve
		/// with the invoker as the managed peer type.
		/// </summary>
		new internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/numerics/AxisProviderBase", typeof (AxisProviderBaseInvoker));
	}
}
