/*
 * Exposes two static Java helpers to C#. Each one copies its arguments into a JNI argument buffer,
 * invokes the static Java method through the shared _members table and wraps the returned Java
 * reference as a managed object. The class handle, the peer properties and both calls all go
 * through that single static _members instance. Results come back typed only as Java.Lang.Object,
 * so callers cast them to the type they passed as the Class argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/AssetManagerUtil", DoNotGenerateAcw=true)]
	public  sealed class AssetManagerUtil : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		//
		// Get the nint threshold type.
		// We may need to construct an instance of it.
		//
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AssetManagerUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/constructor[@name='AssetManagerUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AssetManagerUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The "()V" signature selects the Java no-argument constructor. The same string
				// must go to FinishCreateInstance, and SetHandle must run between the two calls so
				// that construction completes on a reference this wrapper already owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This table is keyed by the Java class name. It resolves method ids from the
		/// name-plus-signature strings used in each member, so a mismatched string surfaces as a
		/// lookup failure at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/drawing/utility/AssetManagerUtil", typeof (AssetManagerUtil));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/method[@name='tryGetResource' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.drawing.common.ResourceId'] and parameter[3][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tryGetResource", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;Ljava/lang/Class;)Lcom/scichart/core/framework/IDisposable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TResource extends com.scichart.core.framework.IDisposable"})]
		public static unsafe global::Java.Lang.Object TryGetResource (global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.ResourceId resourceId, global::Java.Lang.Class resourceType)
		{
			// The method name and JNI signature are joined by a dot. The three reference
			// parameters and the IDisposable return type must match the Java declaration exactly
			// for the lookup to succeed.
			const string __id = "tryGetResource.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;Ljava/lang/Class;)Lcom/scichart/core/framework/IDisposable;";

			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero and reaches Java as null. A non-null
				// assetManager must also be a Java.Lang.Object, otherwise the cast throws
				// InvalidCastException before any call is made.
				__args [0] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [1] = new JniArgumentValue ((resourceId) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
				__args [2] = new JniArgumentValue ((resourceType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference over to the wrapper, and a
				// zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping the wrappers reachable until the JNI call returns stops the collector
				// from finalizing them and releasing the handles copied into __args.
				GC.KeepAlive (assetManager);
				GC.KeepAlive (resourceId);
				GC.KeepAlive (resourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/method[@name='tryGetTextureWithSize' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.drawing.common.ResourceId'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tryGetTextureWithSize", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;IILjava/lang/Class;)Lcom/scichart/drawing/common/ITexture2D;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.drawing.common.ITexture2D"})]
		public static unsafe global::Java.Lang.Object TryGetTextureWithSize (global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.ResourceId resourceId, int width, int height, global::Java.Lang.Class textureType)
		{
			const string __id = "tryGetTextureWithSize.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;IILjava/lang/Class;)Lcom/scichart/drawing/common/ITexture2D;";

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [1] = new JniArgumentValue ((resourceId) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
				// Width and height are passed by value as Java ints, with no range check here.
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue ((textureType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) textureType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the reference arguments need KeepAlive, because the two ints were already
				// copied into __args.
				GC.KeepAlive (assetManager);
				GC.KeepAlive (resourceId);
				GC.KeepAlive (textureType);
			}
		}
	}
}
