/*
 * Binds the Java class NativePointResamplerFactory as a sealed managed peer that also implements
 * IPointResamplerFactory. Instance calls the Java static instance() and wraps the returned object.
 * Get then calls get on that Java object with two Class arguments and wraps the IPointResampler it
 * returns. Method lookups go through the shared _members table, keyed by method name plus JNI
 * signature.
 */
using System;
using Android.Runtime;

namespace SciChart.Data.Numerics.PointResamplers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/class[@name='NativePointResamplerFactory']"
	[global::Android.Runtime.Register ("com/scichart/data/numerics/pointresamplers/NativePointResamplerFactory", DoNotGenerateAcw=true)]
	public sealed class NativePointResamplerFactory : global::Java.Lang.Object, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/pointresamplers/NativePointResamplerFactory", typeof (NativePointResamplerFactory));

		/// <summary>
		/// Unlike the invokers, this class reference is the declared Java class itself, shared by
		/// all instances and held by _members, so there is no per-instance class reference to free.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code outside the assembly obtains instances by wrapping existing
		/// Java references, as Instance does, rather than by constructing new Java objects.
		/// </summary>
		internal NativePointResamplerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/class[@name='NativePointResamplerFactory']/method[@name='instance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("instance", "()Lcom/scichart/data/numerics/pointresamplers/NativePointResamplerFactory;", "")]
		public static unsafe global::SciChart.Data.Numerics.PointResamplers.NativePointResamplerFactory Instance ()
		{
			const string __id = "instance.()Lcom/scichart/data/numerics/pointresamplers/NativePointResamplerFactory;";
			try {
				// No arguments are passed, and the wrapper takes ownership of the returned local
				// reference through TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.NativePointResamplerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/class[@name='NativePointResamplerFactory']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Class<X>'] and parameter[2][@type='java.lang.Class<Y>']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TX extends java.lang.Comparable<TX>","TY extends java.lang.Comparable<TY>"})]
		public unsafe global::SciChart.Data.Numerics.PointResamplers.IPointResampler Get (global::Java.Lang.Class xClass, global::Java.Lang.Class yClass)
		{
			const string __id = "get.(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null Class is sent as a zero handle, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue (xClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) xClass).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (yClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) yClass).Handle);
				// InvokeAbstractObjectMethod dispatches virtually on this Java object, using the
				// method ID that _members resolves for __id.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Data.Numerics.PointResamplers.IPointResampler __retval = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeping both Class wrappers reachable until after the call stops them being
				// collected, and their handles released, while Java may still read them.
				GC.KeepAlive (xClass);
				GC.KeepAlive (yClass);
				return __retval;
			} finally {
			}
		}

	}
}
