/*
 * Abstract managed base for Java pie and donut render-pass data, with calls running in both
 * directions. Managed calls reach Java through InvokeVirtual* methods on the _members table. Java
 * calls to the registered native methods arrive in the static n_* functions, which look up the
 * managed peer and call its virtual member. As a result, a managed override of a member that has
 * an n_ function runs whichever side made the call. PieDonutRenderPassDataInvoker is the concrete
 * type that wraps Java instances with no managed subclass, and it forwards the abstract
 * SegmentsCount to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassData", DoNotGenerateAcw=true)]
	public abstract partial class PieDonutRenderPassData : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData {
		internal new static IntPtr class_ref {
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

		protected PieDonutRenderPassData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassData", typeof (PieDonutRenderPassData));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public PieDonutRenderPassData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed isValid callback. GetIsValidHandler builds it on
		/// the first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning restore 0169

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the lookup
			// must not free it. The lookup returns the managed peer for that Java object.
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		public virtual bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";

				try {
					// Goes to Java on every read and caches nothing, so the result reflects the
					// Java object's state at the moment of the call.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::SciChart.Charting.Utility.IReadWriteLock Lock {
			[global::Android.Runtime.Register ("getLock", "()Lcom/scichart/charting/utility/IReadWriteLock;", "GetGetLockHandler")]
			get {
				const string __id = "getLock.()Lcom/scichart/charting/utility/IReadWriteLock;";
				// Virtual call, so a Java subclass's getLock() is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// as IReadWriteLock. A null Java result gives null.
				var __r = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.IReadWriteLock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			}
		}
#pragma warning disable 0169
		static Delegate cb_clear;
#pragma warning restore 0169

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's clear() lands here and calls the virtual Clear, so an override in a managed
			// subclass runs in place of the Java method.
			__this.Clear ();
		}

		[Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			const string __id = "clear.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate cb_dispose;
#pragma warning restore 0169

		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		/// <summary>
		/// Replaces the inherited Dispose with a call to Java's dispose(). n_Dispose routes
		/// Java-side calls back here, or to a managed override.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public override void Dispose ()
		{
			const string __id = "dispose.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate cb_onBeginDataUpdate;
#pragma warning restore 0169

		static Delegate GetOnBeginDataUpdateHandler ()
		{
			if (cb_onBeginDataUpdate == null)
				cb_onBeginDataUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBeginDataUpdate);
			return cb_onBeginDataUpdate;
		}

		static void n_OnBeginDataUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBeginDataUpdate ();
		}

		/// <summary>
		/// OnBeginDataUpdate and OnEndDataUpdate are separate Java calls. Nothing here pairs them
		/// or tracks whether an update is in progress.
		/// </summary>
		[Register ("onBeginDataUpdate", "()V", "GetOnBeginDataUpdateHandler")]
		public virtual void OnBeginDataUpdate ()
		{
			const string __id = "onBeginDataUpdate.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate cb_onEndDataUpdate;
#pragma warning restore 0169

		static Delegate GetOnEndDataUpdateHandler ()
		{
			if (cb_onEndDataUpdate == null)
				cb_onEndDataUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEndDataUpdate);
			return cb_onEndDataUpdate;
		}

		static void n_OnEndDataUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEndDataUpdate ();
		}

		[Register ("onEndDataUpdate", "()V", "GetOnEndDataUpdateHandler")]
		public virtual void OnEndDataUpdate ()
		{
			const string __id = "onEndDataUpdate.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning disable 0169
		static Delegate cb_segmentsCount;
#pragma warning restore 0169

		static Delegate GetSegmentsCountHandler ()
		{
			if (cb_segmentsCount == null)
				cb_segmentsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SegmentsCount);
			return cb_segmentsCount;
		}

		static int n_SegmentsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed count to Java. SegmentsCount is abstract, so each concrete
			// subclass, or the invoker, has to supply it.
			return __this.SegmentsCount ();
		}

		[global::Android.Runtime.Register ("segmentsCount", "()I", "GetSegmentsCountHandler")]
		public abstract int SegmentsCount ();

	}

	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassData", DoNotGenerateAcw=true)]
	internal partial class PieDonutRenderPassDataInvoker : global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassData {

		/// <summary>
		/// Used to wrap an existing Java object. The handle and its ownership come from the caller
		/// and are passed to the base unchanged.
		/// </summary>
		public PieDonutRenderPassDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to the invoker's managed type but to the same Java class,
		/// so lookups still target PieDonutRenderPassData on the Java side.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/PieDonutRenderPassData", typeof (PieDonutRenderPassDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		[Register ("segmentsCount", "()I", "GetSegmentsCountHandler")]
		public override unsafe int SegmentsCount ()
		{
			const string __id = "segmentsCount.()I";

			try {
				// InvokeAbstractInt32Method calls segmentsCount() on the wrapped Java object. The
				// invoker has no managed implementation of its own.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
