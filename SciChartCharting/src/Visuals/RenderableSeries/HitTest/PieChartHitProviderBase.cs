/*
 * Abstract base for pie and donut hit-test providers. It keeps the current render pass data and
 * the series as Java fields, and leaves Update to subclasses, which fill a PieHitTestInfo for a
 * point. AttachTo and Detach connect the provider to a service container and can be overridden in
 * C#. Java reaches those overrides, and the Update implementations, through static callbacks that
 * look up the managed instance. IsAttached always asks the Java implementation of this class, and
 * the protected constructor gives Java a Class for the render pass data type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/PieChartHitProviderBase", 
		DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.IPieDonutRenderPassData"})]
	public abstract class PieChartHitProviderBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider, global::SciChart.Core.Framework.IAttachable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/field[@name='currentRenderPassData']"
		[Register ("currentRenderPassData")]
		protected global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData CurrentRenderPassData {
			// Reads the Java field directly; the wrapper takes over the returned local reference,
			// and an unset field yields null.
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData> (_members.InstanceFields.GetObjectValue ("currentRenderPassData.Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A null value becomes a zero handle, which clears the Java field.
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentRenderPassData.Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;", this, new JniObjectReference (local_value));
				} finally {
					// Released after the store because the field keeps its own reference;
					// otherwise every assignment would leak a local reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/field[@name='renderableSeries']"
		[Register ("renderableSeries")]
		protected global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries RenderableSeries {
			// Same field-read pattern for the series this provider serves; the Java field is read
			// on every access, with no managed copy kept.
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (_members.InstanceFields.GetObjectValue ("renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The signature string must match the Java field's declared interface type, or
					// the lookup fails at run time.
					_members.InstanceFields.SetValue ("renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Raw JNI handle of the bound Java class, taken from the shared peer table.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer decides whether the reference passed in becomes
		// this wrapper's to release.
		protected PieChartHitProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/method[@name='update' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.PieHitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler")]
		public abstract void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo, float x, float y);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/method[@name='isAttached' and count(parameter)=0]"
		public bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					// Nonvirtual, so the Java isAttached of this class answers even for a subclass
					// instance; the property is not virtual and cannot be overridden in C#.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);

			return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/constructor[@name='PieChartHitProviderBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe PieChartHitProviderBase (global::Java.Lang.Class seriesRenderPassDataType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;)V";

			// If the handle is already set, the Java object exists and is bound, so no second Java
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Java Class object that describes the render pass data type; a null
				// Class goes to Java as null.
				__args [0] = new JniArgumentValue ((seriesRenderPassDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesRenderPassDataType).Handle);
				// The handle is bound between Start and Finish so that callbacks into managed
				// overrides during the Java constructor find this instance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate for attachTo calls that start in Java; built on first request and then
		// reused.
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Converts the JNI handles to managed objects without taking ownership and calls the
		// virtual AttachTo, so a C# override runs; a null container from Java arrives as null.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.IServiceContainer? services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services!);
		}

		// Cached delegate for detach calls that start in Java, built lazily like the others.
		static Delegate cb_detach;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		// Resolves the managed instance from its JNI handle and calls the virtual Detach, so a C#
		// override runs.
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach ();
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
		}

		// Routes Java calls of update to the abstract Update, which the concrete managed type
		// implements; a null hit-test info from Java reaches it as null.
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, float x, float y)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo? hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo!, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null container becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				// For a managed subclass this calls the Java base attachTo nonvirtually, so
				// base.AttachTo from an override does not recurse into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieChartHitProviderBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			try {
				 // Invoked virtually with no arguments; the same rule applies, so base.Detach from
				 // an override reaches the Java implementation.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Shared by every member of this class for its Java field and method lookups; it is
		// created once per type.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/PieChartHitProviderBase", typeof (PieChartHitProviderBase));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
