/*
 * Managed view of a Java message class, derived from a logged-message base, that exposes a render
 * context and an asset manager held by the Java object. Both properties call the Java getters
 * non-virtually and wrap the returned references. The public constructor takes a sender and
 * creates the Java object; the protected one wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {

	/// <java-name>
	/// com/scichart/charting/visuals/rendering/RenderedMessage
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/RenderedMessage", DoNotGenerateAcw=true)]
	public class RenderedMessage : global::SciChart.Core.Utility.Messaging.LoggedMessageBase {
		/// <summary>
		/// Hides the base member with this class's own Java class handle, taken from its _members
		/// table.
		/// </summary>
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

		/// <summary>
		/// Protected so that only the runtime's wrapping path and subclasses bind an existing Java
		/// object.
		/// </summary>
		protected RenderedMessage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderedMessage']/method[@name='getAssetManager' and count(parameter)=0]"
		public unsafe global::SciChart.Drawing.Common.IAssetManager2D AssetManager {
			[global::Android.Runtime.Register ("getAssetManager", "()Lcom/scichart/drawing/common/IAssetManager2D;", "GetGetAssetManagerHandler")]
			get {
				const string __id = "getAssetManager.()Lcom/scichart/drawing/common/IAssetManager2D;";
				// The call is non-virtual, so this class's own Java getter runs even if the Java
				// object is a subclass that overrides it. Each read makes a JNI call, and the
				// returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderedMessage']/method[@name='getRenderContext' and count(parameter)=0]"
		public unsafe global::SciChart.Drawing.Common.IRenderContext2D RenderContext {
			[global::Android.Runtime.Register ("getRenderContext", "()Lcom/scichart/drawing/common/IRenderContext2D;", "GetGetRenderContextHandler")]
			get {
				const string __id = "getRenderContext.()Lcom/scichart/drawing/common/IRenderContext2D;";
				// Works like AssetManager: a non-virtual Java call whose local reference goes to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderedMessage']/constructor[@name='RenderedMessage' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe RenderedMessage (global::Java.Lang.Object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound means the Java object exists, so it is not created again.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null sender is passed as Java null.
			__args [0] = new JniArgumentValue ((sender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
			// The object is allocated, bound to this wrapper, and only then constructed with the
			// sender argument.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			// Keeps the sender's wrapper alive until the Java constructor has used its handle.
			global::System.GC.KeepAlive (sender);
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/rendering/RenderedMessage", typeof (RenderedMessage));
	}
}
