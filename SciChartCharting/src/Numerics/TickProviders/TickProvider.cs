/*
 * Represents the abstract Java TickProvider, which extends AxisProviderBase and implements
 * ITickProvider. Managed calls to Update, IsFirstMajorTickEven, UpdateCullingPriorities and Ticks
 * go to Java through the cached peer members. When Java calls update, isFirstMajorTickEven,
 * updateCullingPriorities or updateTicks, the static n_ methods find the managed peer and call its
 * virtual member, so managed overrides take part in Java's tick work. UpdateTicks is abstract
 * here, so each concrete subclass must provide it. Ticks is not virtual, and it always reads
 * through TickProvider's own Java getTicks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='TickProvider']"
	[Register ("com/scichart/charting/numerics/tickProviders/TickProvider", DoNotGenerateAcw=true)]
	public abstract class TickProvider : global::SciChart.Charting.Numerics.AxisProviderBase, global::SciChart.Charting.Numerics.TickProviders.ITickProvider {
		/// <summary>
		/// Declared with new so that lookups and class_ref refer to TickProvider rather than
		/// AxisProviderBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/TickProvider", typeof (TickProvider));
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
		/// Wraps a Java object that already exists, following the given ownership rule.
		/// </summary>
		protected TickProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TickProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java side already exists, so the constructor returns
			// without creating another object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = null;
				// The class is abstract, so GetType() names a subclass, and that subclass's
				// registered Java class is instantiated. SetHandle then takes over the local
				// reference, and FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='TickProvider']/method[@name='getTicks' and count(parameter)=0]"
		public unsafe SciChart.Charting.Numerics.TickProviders.AxisTicks Ticks {
			[Register ("getTicks", "()Lcom/scichart/charting/numerics/tickProviders/AxisTicks;", "GetGetTicksHandler")]
			get {
				const string __id = "getTicks.()Lcom/scichart/charting/numerics/tickProviders/AxisTicks;";
				try {
					// The call is nonvirtual against TickProvider's Java class, so a Java subclass
					// override of getTicks is bypassed. The returned local reference passes to the
					// AxisTicks wrapper, which frees it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.AxisTicks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_;
#pragma warning disable 0169
		static Delegate GetIsFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_Handler ()
		{
			// Built on the first request and kept in a static field, so the delegate registered
			// with JNI stays reachable.
			if (cb_isFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_ == null)
				cb_isFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_);
			return cb_isFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_;
		}

		static bool n_IsFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_majorTicks)
		{
			// DoNotTransfer on both wraps: the Java this and majorTicks stay owned by the Java
			// caller.
			global::SciChart.Charting.Numerics.TickProviders.TickProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.TickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.DoubleValues majorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_majorTicks, JniHandleOwnership.DoNotTransfer);
			// The managed override's result goes back to Java as its boolean return value.
			return __this.IsFirstMajorTickEven (majorTicks);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='TickProvider']/method[@name='isFirstMajorTickEven' and count(parameter)=1 and parameter[1][@type='com.scichart.core.model.DoubleValues']]"
		[Register ("isFirstMajorTickEven", "(Lcom/scichart/core/model/DoubleValues;)Z", "GetIsFirstMajorTickEven_Lcom_scichart_core_model_DoubleValues_Handler")]
		protected virtual unsafe bool IsFirstMajorTickEven (global::SciChart.Core.Model.DoubleValues majorTicks)
		{
			const string __id = "isFirstMajorTickEven.(Lcom/scichart/core/model/DoubleValues;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null majorTicks is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle);
			// For a managed subclass, the call goes nonvirtually to TickProvider's Java method, so
			// an override calling base.IsFirstMajorTickEven reaches the Java body instead of
			// calling itself again.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Holds the update callback delegate for the life of the process once it has been
		/// requested.
		/// </summary>
		static Delegate cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Numerics.TickProviders.TickProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.TickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Update is virtual, so a Java call to update runs the most-derived managed override.
			__this.Update ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='TickProvider']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			const string __id = "update.()V";
			try {
				// Update takes no arguments, so null is passed as the argument array. The Java
				// update is reached virtually or nonvirtually by the same runtime-type rule used
				// for the other bound methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_updateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_;
#pragma warning disable 0169
		static Delegate GetUpdateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_Handler ()
		{
			if (cb_updateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_ == null)
				cb_updateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_);
			return cb_updateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_;
		}

		static void n_UpdateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cullingPriorities, IntPtr native_majorTicks)
		{
			// Wraps the peer and both lists without taking ownership, then calls the managed
			// virtual, so an override receives the same Java lists.
			global::SciChart.Charting.Numerics.TickProviders.TickProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.TickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IntegerValues cullingPriorities = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IntegerValues> (native_cullingPriorities, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.DoubleValues majorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_majorTicks, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCullingPriorities (cullingPriorities, majorTicks);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='TickProvider']/method[@name='updateCullingPriorities' and count(parameter)=2 and parameter[1][@type='com.scichart.core.model.IntegerValues'] and parameter[2][@type='com.scichart.core.model.DoubleValues']]"
		[Register ("updateCullingPriorities", "(Lcom/scichart/core/model/IntegerValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateCullingPriorities_Lcom_scichart_core_model_IntegerValues_Lcom_scichart_core_model_DoubleValues_Handler")]
		protected virtual unsafe void UpdateCullingPriorities (global::SciChart.Core.Model.IntegerValues cullingPriorities, global::SciChart.Core.Model.DoubleValues majorTicks)
		{
			const string __id = "updateCullingPriorities.(Lcom/scichart/core/model/IntegerValues;Lcom/scichart/core/model/DoubleValues;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The culling priorities are integer values and the major ticks are double values;
			// either one may be null, which reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((cullingPriorities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cullingPriorities).Handle);
			__args [1] = new JniArgumentValue ((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle);
			// When this is a managed subclass, the call is nonvirtual to TickProvider's Java
			// method, which lets an override call base.UpdateCullingPriorities without recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
#pragma warning disable 0169
		static Delegate GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler ()
		{
			if (cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ == null)
				cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_);
			return cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
		}

		static void n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minorTicks, IntPtr native_majorTicks)
		{
			// Java's updateTicks calls arrive here and are dispatched to the concrete subclass's
			// UpdateTicks, because the method is abstract in this class.
			global::SciChart.Charting.Numerics.TickProviders.TickProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.TickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.DoubleValues minorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_minorTicks, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.DoubleValues majorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_majorTicks, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTicks (minorTicks, majorTicks);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='TickProvider']/method[@name='updateTicks' and count(parameter)=2 and parameter[1][@type='com.scichart.core.model.DoubleValues'] and parameter[2][@type='com.scichart.core.model.DoubleValues']]"
		[Register ("updateTicks", "(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler")]
		protected abstract void UpdateTicks (global::SciChart.Core.Model.DoubleValues minorTicks, global::SciChart.Core.Model.DoubleValues majorTicks);
	}
}
