/*
 * Wraps a sealed Java hit provider that is built from two or three other IHitProvider instances.
 * It exposes both the IHitProvider update calls and the IAttachable attach, detach and IsAttached
 * members. Each constructor passes the given providers' JNI handles to the Java constructor with
 * the matching signature. Each method forwards to the Java method of the same name through the
 * shared _members table. Because the class is sealed, no managed subclass can override these
 * members, so no connector delegates or n_ callbacks are declared. Attachment state and what the
 * Java object does with the providers stay on the Java side; nothing is cached in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/CompositeHitProvider", DoNotGenerateAcw=true)]
	public sealed partial class CompositeHitProvider : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider, global::SciChart.Core.Framework.IAttachable {
		/// <summary>
		/// Peer-member table for this Java class. Each lookup below uses an exact
		/// name-plus-signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/CompositeHitProvider", typeof (CompositeHitProvider));

		/// <summary>
		/// JNI handle of this Java class. The `new` modifier hides the member inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type for dispatch. Because the class is sealed, an instance's
		/// runtime type always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected because a sealed class has no subclasses to call it. The
		/// runtime uses it to wrap an existing Java instance.
		/// </summary>
		internal CompositeHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/constructor[@name='CompositeHitProvider' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;)V", "")]
		public unsafe CompositeHitProvider (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider arg1, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider arg2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack buffer with one slot per Java constructor parameter, filled in the Java
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null provider is sent as a zero handle, which Java sees as null. The C#
				// parameter type is not nullable, but this check maps null rather than throwing.
				__args [0] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [1] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				// This signature selects the two-argument Java constructor. The same string is
				// passed to FinishCreateInstance, so both calls reach the same overload.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;)V", GetType (), __args);
				// Takes over the returned local reference before the Java constructor is run.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;)V", this, __args);
			} finally {
				// __args holds only raw handles, so both provider wrappers must stay reachable
				// until the Java constructor has returned.
				global::System.GC.KeepAlive (arg1);
				global::System.GC.KeepAlive (arg2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/constructor[@name='CompositeHitProvider' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;)V", "")]
		public unsafe CompositeHitProvider (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider arg1, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider arg2, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider arg3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three-slot buffer for the three-provider overload. The order of the slots is the
				// order of the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [1] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [2] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				// The three-parameter signature selects this Java constructor. It must match the
				// string used in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;)V", this, __args);
			} finally {
				// Keeps all three provider wrappers alive while Java reads their handles.
				global::System.GC.KeepAlive (arg1);
				global::System.GC.KeepAlive (arg2);
				global::System.GC.KeepAlive (arg3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/method[@name='isAttached' and count(parameter)=0]"
		public unsafe bool IsAttached {
			[global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				// Name-plus-signature key for the boolean isAttached method.
				const string __id = "isAttached.()Z";
				try {
					// An abstract invocation always dispatches virtually on the Java object. That
					// is enough here because no managed subclass can exist. The value is read from
					// Java on every access.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[global::Android.Runtime.Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "")]
		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
		{
			// Key for attachTo, which takes one service container argument.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null services argument is sent to Java as null.
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				// Forwards the container to the Java object. What attaching does is decided
				// entirely on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the services wrapper reachable until attachTo returns.
				global::System.GC.KeepAlive (services);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/method[@name='detach' and count(parameter)=0]"
		[global::Android.Runtime.Register ("detach", "()V", "")]
		public unsafe void Detach ()
		{
			// detach takes no arguments, so no argument buffer is allocated.
			const string __id = "detach.()V";
			try {
				// A null argument pointer is passed because the Java method has no parameters.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/method[@name='update2D' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo']]"
		[global::Android.Runtime.Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "")]
		public unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			// Key for update2D.
			const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hitTestInfo becomes a Java null.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// Always a virtual Java call. No managed override can intercept it because the
				// class is sealed.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the hit-test info wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (hitTestInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='CompositeHitProvider']/method[@name='updateVertical' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo']]"
		[global::Android.Runtime.Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "")]
		public unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			// Key for updateVertical, with the same signature shape as update2D.
			const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts hitTestInfo to its JNI handle, or to zero for null.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// Always dispatched virtually on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper alive until Java returns.
				global::System.GC.KeepAlive (hitTestInfo);
			}
		}

	}
}
