/*
 * Wraps the Java legend modifier class so that managed code can create and configure one through
 * JNI. Each constructor builds the Java object and attaches its handle to this peer. Each setter
 * packs its arguments into a stack-allocated JniArgumentValue buffer and invokes the Java method
 * by name and signature. Four members (IsSeriesValid, both SetLegendPosition overloads and
 * UpdateLegend) are virtual and paired with a static n_ callback and a lazily cached delegate, so
 * calls made from Java reach a managed override. The other setters call Java without virtual
 * dispatch and have no such callback; all lookups go through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/LegendModifier", DoNotGenerateAcw=true)]
	public class LegendModifier : global::SciChart.Charting.Modifiers.ChartModifierBase {

		/// <summary>
		/// Holds this Java class's reference and its method lookups keyed by name and signature;
		/// `new` hides the base class's table, so calls made here resolve against this class rather
		/// than ChartModifierBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/LegendModifier", typeof (LegendModifier));

		/// <summary>
		/// Raw JNI class handle taken from the same _members table, so it always names the same
		/// Java class as JniPeerMembers.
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
		/// Both threshold values come from _members, so this level of the hierarchy reports the
		/// same Java class and managed type that the JNI calls use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists: the handle is adopted as transfer directs, and
		/// no new Java instance is created.
		/// </summary>
		protected LegendModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LegendModifier (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when a Java peer was attached before this body ran;
			// returning here prevents a second Java object from being created for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is sent as IntPtr.Zero, which JNI treats as a null reference, so the
			// Java constructor receives null rather than this code throwing.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The runtime type is passed so that an instance of a managed subclass can be built
			// with that subclass's Java class. The local reference that comes back is handed to
			// SetHandle, which takes ownership of it before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps context reachable until the JNI calls above have returned, so its handle stays
			// valid while Java is using it.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Follows the same creation sequence as the Context constructor, with the legend as the
		/// single argument; a null legend becomes a null Java reference.
		/// </summary>
		[Register (".ctor", "(Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "")]
		public unsafe LegendModifier (global::SciChart.Charting.Visuals.Legend.SciChartLegend legend) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/charting/visuals/legend/SciChartLegend;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (legend);
		}

		/// <summary>
		/// Three-argument form: legend and legendAdapter become JNI references (null is allowed),
		/// and useAutoPlacement is passed as a Java boolean. The order must match the (…;…;Z)V
		/// signature.
		/// </summary>
		[Register (".ctor", "(Lcom/scichart/charting/visuals/legend/SciChartLegend;Lcom/scichart/charting/visuals/legend/SeriesInfoLegendAdapter;Z)V", "")]
		public unsafe LegendModifier (global::SciChart.Charting.Visuals.Legend.SciChartLegend legend, global::SciChart.Charting.Visuals.Legend.SeriesInfoLegendAdapter legendAdapter, bool useAutoPlacement) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/charting/visuals/legend/SciChartLegend;Lcom/scichart/charting/visuals/legend/SeriesInfoLegendAdapter;Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			__args [1] = new JniArgumentValue ((legendAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legendAdapter).Handle);
			__args [2] = new JniArgumentValue (useAutoPlacement);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Both object arguments are kept alive until construction has finished, because only
			// their handles were placed in the buffer.
			GC.KeepAlive (legend);
			GC.KeepAlive (legendAdapter);
		}

		/// <summary>
		/// Cached callback delegate for Java calls to isSeriesValid; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		/// <summary>
		/// Named in IsSeriesValid's Register attribute. The delegate is built with
		/// JNINativeWrapper.CreateDelegate on the first request, and the same instance is returned
		/// on every later request.
		/// </summary>
		static Delegate GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
		{
			if (cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
				cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
			return cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		}

		static bool n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			// Neither reference is owned by this callback (DoNotTransfer), since the JNI caller
			// owns them; GetObject only maps each handle to its managed peer.
			global::SciChart.Charting.Modifiers.LegendModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.LegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a managed override, if one exists, produces the
			// answer that Java receives.
			bool __ret = __this.IsSeriesValid (series);
			return __ret;
		}

		/// <summary>
		/// Asks the Java implementation about series and returns its boolean unchanged; a null
		/// series is sent as a null reference.
		/// </summary>
		[Register ("isSeriesValid", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
		protected virtual unsafe bool IsSeriesValid (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries series)
		{
			const string __id = "isSeriesValid.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps series alive until the call returns, so its handle is not released while Java
			// reads it.
			GC.KeepAlive (series);
			return __rm;
		}

		static Delegate cb_setLegendPosition_II;
		/// <summary>
		/// Built once on first request and reused after that, in the same way as the IsSeriesValid
		/// handler.
		/// </summary>
		static Delegate GetSetLegendPosition_IIHandler ()
		{
			if (cb_setLegendPosition_II == null)
				cb_setLegendPosition_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetLegendPosition_II);
			return cb_setLegendPosition_II;
		}

		static void n_SetLegendPosition_II (IntPtr jnienv, IntPtr native__this, int native_gravity, int margin)
		{
			global::SciChart.Charting.Modifiers.LegendModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.LegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int is cast to GravityFlags without any check, so combined bits pass
			// through as they are; for example 53 arrives as Top | Right (48 | 5).
			global::Android.Views.GravityFlags gravity = (global::Android.Views.GravityFlags) native_gravity;
			__this.SetLegendPosition (gravity, margin);
		}

		/// <summary>
		/// Sends gravity as its int value, followed by one margin, to the Java overload that takes
		/// two ints.
		/// </summary>
		[Register ("setLegendPosition", "(II)V", "GetSetLegendPosition_IIHandler")]
		public virtual unsafe void SetLegendPosition ([global::Android.Runtime.GeneratedEnum] global::Android.Views.GravityFlags gravity, int margin)
		{
			const string __id = "setLegendPosition.(II)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// The cast keeps every flag bit, so a combination such as Top | Right reaches Java as
			// the single int 53.
			__args [0] = new JniArgumentValue ((int) gravity);
			__args [1] = new JniArgumentValue (margin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setLegendPosition_IIIII;
		static Delegate GetSetLegendPosition_IIIIIHandler ()
		{
			if (cb_setLegendPosition_IIIII == null)
				cb_setLegendPosition_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_SetLegendPosition_IIIII);
			return cb_setLegendPosition_IIIII;
		}

		/// <summary>
		/// Same mapping as the two-int callback, but with four separate margins that are forwarded
		/// in the order they arrive.
		/// </summary>
		static void n_SetLegendPosition_IIIII (IntPtr jnienv, IntPtr native__this, int native_gravity, int leftMargin, int topMargin, int rightMargin, int bottomMargin)
		{
			global::SciChart.Charting.Modifiers.LegendModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.LegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.GravityFlags gravity = (global::Android.Views.GravityFlags) native_gravity;
			__this.SetLegendPosition (gravity, leftMargin, topMargin, rightMargin, bottomMargin);
		}

		/// <summary>
		/// The five ints go in this order: gravity, then the left, top, right and bottom margins,
		/// matching (IIIII)V. Swapping two of the arguments would apply a margin to the wrong side.
		/// </summary>
		[Register ("setLegendPosition", "(IIIII)V", "GetSetLegendPosition_IIIIIHandler")]
		public virtual unsafe void SetLegendPosition ([global::Android.Runtime.GeneratedEnum] global::Android.Views.GravityFlags gravity, int leftMargin, int topMargin, int rightMargin, int bottomMargin)
		{
			const string __id = "setLegendPosition.(IIIII)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) gravity);
			__args [1] = new JniArgumentValue (leftMargin);
			__args [2] = new JniArgumentValue (topMargin);
			__args [3] = new JniArgumentValue (rightMargin);
			__args [4] = new JniArgumentValue (bottomMargin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Calls the Java setter directly through InvokeNonvirtualVoidMethod; this setter has no
		/// managed callback, so Java calls to it never reach managed code.
		/// </summary>
		[Register ("setOrientation", "(I)V", "")]
		public unsafe void SetOrientation ([global::Android.Runtime.GeneratedEnum] global::SciChart.Core.Framework.Orientation orientation)
		{
			const string __id = "setOrientation.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Java receives the enum's integer value, so the managed and Java enum values must
			// correspond.
			__args [0] = new JniArgumentValue ((int) orientation);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes the flag as a Java boolean to the Java setter without virtual dispatch.
		/// </summary>
		[Register ("setShowCheckboxes", "(Z)V", "")]
		public unsafe void SetShowCheckboxes (bool showCheckboxes)
		{
			const string __id = "setShowCheckboxes.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showCheckboxes);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same pattern as SetShowCheckboxes, applied to the legend's visibility flag.
		/// </summary>
		[Register ("setShowLegend", "(Z)V", "")]
		public unsafe void SetShowLegend (bool showLegend)
		{
			const string __id = "setShowLegend.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showLegend);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same non-virtual boolean setter pattern, applied to the series marker flag.
		/// </summary>
		[Register ("setShowSeriesMarkers", "(Z)V", "")]
		public unsafe void SetShowSeriesMarkers (bool showSeriesMarkers)
		{
			const string __id = "setShowSeriesMarkers.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showSeriesMarkers);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setSourceMode", "(Lcom/scichart/charting/modifiers/SourceMode;)V", "")]
		public unsafe void SetSourceMode (global::SciChart.Charting.Modifiers.SourceMode sourceMode)
		{
			const string __id = "setSourceMode.(Lcom/scichart/charting/modifiers/SourceMode;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null sourceMode goes to Java as a null reference; the KeepAlive call below keeps
			// the managed wrapper, and therefore its handle, alive through the call.
			__args [0] = new JniArgumentValue ((sourceMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceMode).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (sourceMode);
		}

		/// <summary>
		/// Cached delegate for Java calls to updateLegend; it is created lazily by
		/// GetUpdateLegendHandler.
		/// </summary>
		static Delegate cb_updateLegend;
		static Delegate GetUpdateLegendHandler ()
		{
			if (cb_updateLegend == null)
				cb_updateLegend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateLegend);
			return cb_updateLegend;
		}

		static void n_UpdateLegend (IntPtr jnienv, IntPtr native__this)
		{
			// The call takes no arguments, so the callback only resolves the managed peer and
			// calls the virtual method, letting an override run.
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.LegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateLegend ();
		}

		[Register ("updateLegend", "()V", "GetUpdateLegendHandler")]
		public virtual unsafe void UpdateLegend ()
		{
			const string __id = "updateLegend.()V";
			// Passes null as the argument buffer because the ()V signature takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
