/*
 * Wraps any Java object that implements ILegendItem when no more specific managed type is known.
 * The constructor checks that the object really implements the interface, then keeps a global
 * reference to its runtime class. ItemView, BindSeriesInfo and ApplyThemeProvider each look up
 * their Java method id on that class on first use and call it through JNIEnv. The static n_
 * methods go the other way, turning Java calls into calls on the managed ILegendItem, and Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.Themes;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Legend
{	
	[Register ("com/scichart/charting/visuals/legend/ILegendItem", DoNotGenerateAcw=true)]
	internal class ILegendItemInvoker : Object, global::SciChart.Charting.Visuals.Legend.ILegendItem
	{
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/legend/ILegendItem", typeof (ILegendItemInvoker));

		/// <summary>
		/// Reference to the ILegendItem interface class itself, used only for the instance check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses this object's runtime class rather than the interface, so lookups target the
		/// concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle as ILegendItem; transfer decides whether the returned wrapper owns the
		/// reference.
		/// </summary>
		public static global::SciChart.Charting.Visuals.Legend.ILegendItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that does not implement
		/// ILegendItem is rejected with an InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.legend.ILegendItem"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose skips the
		/// delete; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public ILegendItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets later calls use it, and the local one
			// is freed at once.
			var jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_getItemView;
#pragma warning disable 0169
		static Delegate GetGetItemViewHandler ()
		{
			if (cb_getItemView == null)
				cb_getItemView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemView);
			return cb_getItemView;
		}

		/// <summary>
		/// Java-to-managed entry for getItemView: borrows this object's handle and returns the
		/// managed ItemView as a new local reference.
		/// </summary>
		static IntPtr n_GetItemView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method id cache; zero means the id has not been looked up yet.
		/// </summary>
		IntPtr id_getItemView;
		public global::Android.Views.View ItemView {
			get {
				if (id_getItemView == IntPtr.Zero)
					id_getItemView = JNIEnv.GetMethodID (class_ref, "getItemView", "()Landroid/view/View;");
				// The call returns a local reference, which GetObject takes over while wrapping it
				// as a View.
				return GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getItemView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
#pragma warning disable 0169
		static Delegate GetBindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_Handler ()
		{
			if (cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ == null)
				cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_);
			return cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
		}

		/// <summary>
		/// Borrows all three handles (DoNotTransfer) and forwards the call to the managed
		/// BindSeriesInfo.
		/// </summary>
		static void n_BindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_legend)
		{
			global::SciChart.Charting.Visuals.Legend.ILegendItem __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Legend.SciChartLegend legend = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.SciChartLegend> (native_legend, JniHandleOwnership.DoNotTransfer);
			__this.BindSeriesInfo (source, legend);
		}
#pragma warning restore 0169

		IntPtr id_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
		public unsafe void BindSeriesInfo (global::Java.Lang.Object source, global::SciChart.Charting.Visuals.Legend.SciChartLegend legend)
		{
			// Looks the id up on the runtime class once, then calls the Java method with both
			// arguments as raw handles; a null argument becomes a null reference.
			if (id_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ == IntPtr.Zero)
				id_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ = JNIEnv.GetMethodID (class_ref, "bindSeriesInfo", "(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (legend == null ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_, __args);
		}

		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		/// <summary>
		/// Java-to-managed entry for applyThemeProvider: borrows both handles and calls
		/// ApplyThemeProvider on the peer.
		/// </summary>
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Visuals.Legend.ILegendItem __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}
#pragma warning restore 0169

		IntPtr id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		public unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			// Resolved lazily like the other ids; a null themeProvider is passed to Java as a null
			// reference.
			if (id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == IntPtr.Zero)
				id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNIEnv.GetMethodID (class_ref, "applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (themeProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_, __args);
		}
	}
}
