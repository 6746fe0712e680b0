/*
 * Wraps a Java collection class so that managed code can create it, read its lock and add
 * render-pass data transformations through JNI. Every member goes through the shared static
 * _members table, which looks up the Java type and its methods by JNI signature. When Java calls
 * add on an object that managed code created, the runtime uses the delegate returned by the
 * handler named in Add's Register attribute. That delegate unwraps both JNI handles and dispatches
 * to the virtual Add, so a managed override is reached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Model
{
	[global::Android.Runtime.Register ("com/scichart/charting/model/RenderPassDataTransformationCollection", DoNotGenerateAcw=true)]
	public class RenderPassDataTransformationCollection : global::SciChart.Core.Observable.ObservableCollection {

		/// <summary>
		/// Filled on the first request by the handler below, so every later registration reuses one
		/// delegate.
		/// </summary>
		static Delegate cb_add_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_;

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
		/// Wraps an existing Java object, and transfer says whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected RenderPassDataTransformationCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenderPassDataTransformationCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already have been set here, and creating a second Java instance would
			// leave it orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), so a subclass maps to its own Java peer.
			// The handle is then adopted, and only after that does FinishCreateInstance run the
			// Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::SciChart.Charting.Utility.IReadWriteLock Lock {
			[global::Android.Runtime.Register ("getLock", "()Lcom/scichart/charting/utility/IReadWriteLock;", "GetGetLockHandler")]
			get {
				const string __id = "getLock.()Lcom/scichart/charting/utility/IReadWriteLock;";
				// A nonvirtual call, so it runs this class's getLock even when a Java subclass
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.IReadWriteLock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAdd_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_Handler ()
		{
			if (cb_add_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_ == null)
				cb_add_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_);
			return cb_add_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_;
		}

		static bool n_Add_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			// Neither handle is taken over, because Java still owns both references during the
			// callback.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.RenderPassDataTransformationCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __object = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (native__object, JniHandleOwnership.DoNotTransfer);
			return __this.Add (__object);
		}

		[global::Android.Runtime.Register ("add", "(Lcom/scichart/charting/visuals/animations/IRenderPassDataTransformation;)Z", "GetAdd_Lcom_scichart_charting_visuals_animations_IRenderPassDataTransformation_Handler")]
		public virtual unsafe bool Add (global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation @object)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a null JNI reference, and a non-null one must be a
			// Java.Lang.Object or the cast throws.
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Lcom/scichart/charting/visuals/animations/IRenderPassDataTransformation;)Z", this, __args);
			// Keeps the argument reachable until the Java call returns, so its handle stays valid
			// throughout.
			GC.KeepAlive (@object);
			return __rm;
		}

		/// <summary>
		/// Binds the Java class name to this managed type, and every member above resolves through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/RenderPassDataTransformationCollection", typeof (RenderPassDataTransformationCollection));
	}
}
