/*
 * Lets C# code use a Java provider that builds tooltips for a collection of vertically stacked
 * series. It also lets a C# subclass replace how one tooltip is made. Calls from C# reach Java
 * through GetSeriesTooltipInternal. The Java side calls back into C# through a native callback,
 * which is found by the handler name in that method's Register attribute and cached in a static
 * delegate. That callback wraps the Java arguments and calls the same virtual method, so a C#
 * override is what runs. The object itself holds no managed state; everything lives in the Java
 * object that _members resolves against.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='VerticallyStackedSeriesCollectionInfoProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/VerticallyStackedSeriesCollectionInfoProvider", DoNotGenerateAcw=true)]
	public partial class VerticallyStackedSeriesCollectionInfoProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesCollectionInfoProviderBase {

		/// <summary>
		/// Handle of the bound Java class, taken from the shared per-type _members table.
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
		/// ThresholdClass and ThresholdType make base-type calls resolve against this Java class
		/// and managed type rather than the parent's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A static lookup table that pairs the Java class name with this managed type; method
		/// lookups through it are resolved by name and signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/VerticallyStackedSeriesCollectionInfoProvider", typeof (VerticallyStackedSeriesCollectionInfoProvider));

		protected VerticallyStackedSeriesCollectionInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='VerticallyStackedSeriesCollectionInfoProvider']/constructor[@name='VerticallyStackedSeriesCollectionInfoProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VerticallyStackedSeriesCollectionInfoProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when Java built
			// the instance and activated this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object, binds it to this wrapper, and only then runs the
				// no-argument Java constructor, so callbacks during construction already find this
				// managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the native callback delegate once it has been built, so it is made at most once
		/// for this type.
		/// </summary>
		static Delegate cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on GetSeriesTooltipInternal rather than
		/// called directly, which is why the warning about unused members is switched off around
		/// it. It builds the delegate on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions are
			// handled at the native boundary instead of passing unchecked into Java. The five
			// parameters are the JNI environment, the Java this, and the three arguments.
			if (cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_ == null)
				cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_);
			return cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_;
		}

		static IntPtr n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_seriesInfo, IntPtr native_modifierType)
		{
			// Finds the managed peer for the Java object making the call. DoNotTransfer leaves
			// ownership of the incoming references with Java, since they are only borrowed for the
			// length of this callback.
			VerticallyStackedSeriesCollectionInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.VerticallyStackedSeriesCollectionInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a C# subclass override takes effect when Java
			// asks for a tooltip.
			var __ret = __this.GetSeriesTooltipInternal (context, seriesInfo, modifierType);
			// Returns a fresh local reference, which Java owns once the callback returns. A null
			// tooltip becomes a Java null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='VerticallyStackedSeriesCollectionInfoProvider']/method[@name='getSeriesTooltipInternal' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.StackedSeriesInfo'] and parameter[3][@type='java.lang.Class&lt;? extends com.scichart.charting.modifiers.ModifierBase&gt;']]"
		[Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_Handler")]
		protected virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo seriesInfo, global::Java.Lang.Class modifierType)
		{
			const string __id = "getSeriesTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			try {
				// Each argument is passed as its raw handle, and a null argument becomes a Java
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				__args [2] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				// Virtual dispatch on the Java side. When the runtime type is a managed subclass,
				// Java.Interop makes a nonvirtual call to this class's Java method instead, so a
				// subclass that calls base reaches the Java code rather than looping back into its
				// own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles were passed, so KeepAlive stops the three wrappers from being
				// collected before the JNI call returns.
				GC.KeepAlive (context);
				GC.KeepAlive (seriesInfo);
				GC.KeepAlive (modifierType);
			}
		}

	}
}
