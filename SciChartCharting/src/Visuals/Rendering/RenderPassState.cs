/*
 * Wraps a Java render-pass state object so managed code can read and set its viewport size, report
 * error and warning text, tell it that an axis's data range changed, and dispose it. Every member
 * forwards through JNI using the shared peer-members table at the bottom, which finds Java methods
 * by a "name.signature" key. Each call packs its arguments into a stack-allocated argument array,
 * makes the call, then keeps managed arguments alive until it returns. Instances come either from
 * the public constructor, which creates a new Java object, or from the internal handle constructor
 * when an existing Java reference is wrapped.
 */
using System;
using Android.Runtime;
using SciChart.Core.Common;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/RenderPassState", DoNotGenerateAcw=true)]
	public sealed class RenderPassState : global::SciChart.Core.Framework.DisposableBase {

		/// <summary>
		/// Raw handle to the Java class, read from the peer-members table rather than cached
		/// separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type tell the runtime which Java class and managed type this
		/// wrapper binds, for its dispatch and activation decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or must leave it with the caller.
		/// </summary>
		internal RenderPassState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}





		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/constructor[@name='RenderPassState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenderPassState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating
			// another would give it a second peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance returns the new Java object as a local reference, SetHandle
				// takes ownership of it, and FinishCreateInstance then completes construction with
				// the same signature.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/field[@name='ViewportSize']"

		public unsafe global::SciChart.Core.Common.Size ViewportSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/field[@name='ViewportSize']/getter"
			[Register ("getViewportSize", "()Lcom/scichart/core/common/Size;", "GetGetViewportSizeHandler")]
			get {
				// Key is the Java method name plus its JNI signature: no parameters, returns
				// com.scichart.core.common.Size; the call is made non-virtually on this class's
				// getter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getViewportSize.()Lcom/scichart/core/common/Size;", this, null);
				// TransferLocalRef lets the lookup release the local reference the call returned;
				// a null Java result yields a null Size.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/field[@name='ViewportSize']/setter"
			[Register ("setViewportSize", "(Lcom/scichart/core/common/Size;)V", "GetSetViewportSize_Lcom_scichart_core_common_Size_Handler")]
			set {
				const string __id = "setViewportSize.(Lcom/scichart/core/common/Size;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as a null reference (IntPtr.Zero); otherwise the cast
				// reads the JNI handle from the managed wrapper.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the wrapper reachable until after the call, so it cannot be collected and
				// its Java reference released while only its raw handle is in the argument array.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/method[@name='addError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addError", "(Ljava/lang/String;)V", "")]
		public unsafe void AddError (string errorMessage)
		{
			// Copies the managed string into a new Java string held as a local reference, which
			// has to be freed by hand.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorMessage);
				// Abstract-style invocation dispatches virtually on the Java object, so an
				// override of addError in a Java subclass is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addError.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the local reference from NewString is
				// never left behind.
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/method[@name='addWarning' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addWarning", "(Ljava/lang/String;)V", "")]
		public unsafe void AddWarning (string warningMessage)
		{
			// Same pattern as AddError: the Java string is created here and released in the
			// finally block whatever the call does.
			IntPtr native_warningMessage = JNIEnv.NewString (warningMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_warningMessage);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addWarning.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_warningMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "")]
		public override unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			try {
				// Only invokes the Java dispose method through JNI; nothing else is done in this
				// override.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderPassState']/method[@name='notifyDataRangeChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisCore']]"
		[Register ("notifyDataRangeChanged", "(Lcom/scichart/charting/visuals/axes/IAxisCore;)V", "")]
		public unsafe void NotifyDataRangeChanged (global::SciChart.Charting.Visuals.Axes.IAxisCore axis)
		{
			const string __id = "notifyDataRangeChanged.(Lcom/scichart/charting/visuals/axes/IAxisCore;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null axis becomes a Java null; the axis wrapper is kept alive in the finally block
			// until the call returns.
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (axis);
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; every member above resolves its Java
		/// methods through this single table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/rendering/RenderPassState", typeof (RenderPassState));
	}
}
