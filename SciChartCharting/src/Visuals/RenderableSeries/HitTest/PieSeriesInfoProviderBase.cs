/*
 * Exposes a Java pie-chart series-info provider to .NET and lets managed subclasses supply its
 * abstract Java hooks. Calls made from .NET go out through the shared _members lookup table.
 * IsAttached, SeriesInfo and both tooltip getters call this Java class's own implementation, while
 * AttachTo and Detach use virtual dispatch. When Java calls getSeriesInfoInternal, attachTo,
 * detach, getSeriesTooltipInternal or isOfValidType, the call returns through a static n_
 * callback. Each callback is built once by the Get...Handler named in its Register attribute,
 * finds the managed wrapper and runs its override. The renderableSeries value lives in the Java
 * object and is read and written through JNI field access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfoProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TRenderableSeries extends com.scichart.charting.visuals.renderableSeries.IPieRenderableSeries", "TSeriesInfo extends com.scichart.charting.visuals.renderableSeries.hitTest.PieSeriesInfo<? extends TRenderableSeries>"})]
	public abstract class PieSeriesInfoProviderBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider, global::SciChart.Core.Framework.IAttachable {
		// Caches the JNI class, method and field lookups for the Java type behind this class.
		// Every outbound call and field access below resolves through it, and derived wrappers
		// hide it with their own table.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfoProviderBase", typeof (PieSeriesInfoProviderBase));

		// Holds the marshaling delegate for getSeriesInfoInternal. It stays null until Java first
		// asks for the handler named in the Register attribute on RawSeriesInfoInternal.
		static Delegate cb_getSeriesInfoInternal;
#pragma warning disable 0169
		// Builds the callback delegate on the first request and returns that same instance
		// afterwards. JNINativeWrapper wraps n_GetSeriesInfoInternal with the runtime's exception
		// handling for JNI callbacks.
		static Delegate GetGetSeriesInfoInternalHandler ()
		{
			if (cb_getSeriesInfoInternal == null)
				cb_getSeriesInfoInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfoInternal);
			return cb_getSeriesInfoInternal;
		}

		// Runs when Java calls getSeriesInfoInternal on an object whose managed type implements
		// RawSeriesInfoInternal. The incoming handles belong to the Java caller, hence
		// DoNotTransfer. The result is handed back as a new local reference for Java to own.
		static IntPtr n_GetSeriesInfoInternal (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RawSeriesInfoInternal);
		}
#pragma warning restore 0169

		// Implementations return the object Java receives from getSeriesInfoInternal. The JNI
		// signature expects a PieSeriesInfo although the managed type is Java.Lang.Object,
		// matching the TSeriesInfo parameter declared on the class.
		protected abstract global::Java.Lang.Object RawSeriesInfoInternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='getSeriesInfoInternal' and count(parameter)=0]"
			[Register ("getSeriesInfoInternal", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;", "GetGetSeriesInfoInternalHandler")]
			get;
		}

		// Maps to the Java field renderableSeries. Each get and set goes through JNI instead of a
		// managed backing store, so the value is shared with the object's Java code.
		[global::Android.Runtime.Register ("renderableSeries")]
		protected global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries RenderableSeries {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef hands ownership of
				// it to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (_members.InstanceFields.GetObjectValue ("renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a separate local reference for the value so the JNI store has a handle
				// of its own to use.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Gives the raw Java class handle for this type. The new modifier hides the class_ref
		// inherited from Java.Lang.Object.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType tell the JNI dispatch helpers which Java class and
		// managed type this binding level stands for. This lets a managed subclass be told apart
		// from this class.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when a managed wrapper is made for an existing Java object. The transfer argument
		// says whether this wrapper takes ownership of javaReference.
		protected PieSeriesInfoProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/constructor[@name='PieSeriesInfoProviderBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PieSeriesInfoProviderBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound by the time the base constructor returns, no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for the runtime type from GetType(), so a managed subclass
			// gets its matching Java class. The handle is bound before FinishCreateInstance runs
			// the Java ()V constructor, so callbacks into .NET during that constructor can find
			// this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
			
				// The non-virtual call runs the isAttached declared on this Java class, even if a
				// Java subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo SeriesInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='getSeriesInfo' and count(parameter)=0]"
			[Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;", "GetGetSeriesInfoHandler")]
			get {
				const string __id = "getSeriesInfo.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;";
			
				// As with IsAttached, getSeriesInfo is called non-virtually. The wrapper takes
				// ownership of the returned local reference through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Calls the parameterless Java getSeriesTooltip, which is separate from the overload below
		// that takes a modifier class.
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip SeriesTooltip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='getSeriesTooltip' and count(parameter)=0]"
			[Register ("getSeriesTooltip", "()Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "GetGetSeriesTooltipHandler")]
			get {
				const string __id = "getSeriesTooltip.()Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Entry point when Java calls attachTo on an object whose managed type overrides AttachTo.
		// Both the provider and the service container are wrapped without taking ownership, since
		// those references belong to the Java caller, so the most derived managed override runs.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
		
			// Reserves one JNI argument slot on the stack. A null services is passed as
			// IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// When the instance is exactly this type, the call uses Java virtual dispatch. For a
			// managed subclass it calls this class's Java implementation directly, so an override
			// that calls base.AttachTo does not loop back into itself through the n_ callback.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		// Java-to-.NET path for detach. It mirrors the attachTo callback but takes no arguments
		// beyond the instance.
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
		
			// Uses virtual dispatch as in AttachTo, with null for the argument array because
			// detach takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfoProviderBase']/method[@name='getSeriesTooltip' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getSeriesTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "")]
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip GetSeriesTooltip (global::Java.Lang.Class modifierType)
		{
			// A null modifierType is passed as a Java null, and the call is non-virtual. The
			// Register attribute names no connector, so Java code cannot route this overload to a
			// managed override.
			const string __id = "getSeriesTooltip.(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_Handler ()
		{
			if (cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_ == null)
				cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_);
			return cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_;
		}

		// Java-to-.NET path for getSeriesTooltipInternal. Each of the three arguments is wrapped
		// without taking ownership, with seriesInfo as a plain Java.Lang.Object. The tooltip the
		// override returns goes back to Java as a new local reference.
		static IntPtr n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_seriesInfo, IntPtr native_modifierType)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object seriesInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSeriesTooltipInternal (context, seriesInfo, modifierType));
		}
#pragma warning restore 0169

		// Implementations build the tooltip for the given context, series info and modifier class,
		// and Java reaches them through the callback above.
		[Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_Handler")]
		protected abstract global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context context, global::Java.Lang.Object seriesInfo, global::Java.Lang.Class modifierType);

		static Delegate cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		// Java-to-.NET path for isOfValidType. The boolean from the override goes straight back to
		// Java, with no reference to manage.
		static bool n_IsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
			return __this.IsOfValidType (renderableSeries);
		}
#pragma warning restore 0169

		// Implementations decide whether a given pie series is accepted, and Java calls them
		// through the callback above.
		[Register ("isOfValidType", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z", "GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		protected abstract bool IsOfValidType (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries);

	}
}
