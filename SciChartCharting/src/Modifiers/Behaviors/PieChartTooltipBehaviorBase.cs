/*
 * Exposes a Java pie-chart tooltip behaviour to managed code through JNI. Each managed member
 * forwards to the Java method named in its Register attribute, and each static n_ method carries
 * calls from Java back into the managed virtual or abstract member. The static _members table is
 * shared by all instances and resolves method ids and the Java class; callback delegates are
 * cached on first use. A Java object must be bound to the wrapper before any member runs, because
 * every call passes this wrapper's handle. PieChartTooltipBehaviorBaseInvoker stands in for the
 * abstract class when Java hands over an instance with no managed subclass, and forwards the
 * abstract members straight to Java.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehaviorBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IPieChartModifier"})]
	public abstract class PieChartTooltipBehaviorBase : global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior, global::SciChart.Core.Common.IFunc1 {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']/field[@name='CURSOR_XY_OFFSET']"
		[Register ("CURSOR_XY_OFFSET")]
		protected const  float CursorXyOffset = 6.0f;
		// Returns the JNI class reference resolved through _members. The new modifier hides the
		// base class's member of the same name, so this class reports its own Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Gives the runtime this class's member table, not the base class's, so method ids are
		// resolved against the Java PieChartTooltipBehaviorBase class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java class
		// and managed type this wrapper level corresponds to.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Static table shared by every instance. It looks up method ids by the JNI signature
		// strings below, so each __id must match the Java declaration exactly or the lookup fails
		// when the member is called.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehaviorBase", typeof (PieChartTooltipBehaviorBase));

		// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		// ownership of the JNI reference it is given.
		protected PieChartTooltipBehaviorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']/constructor[@name='PieChartTooltipBehaviorBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe PieChartTooltipBehaviorBase (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot argument array on the stack avoids a heap allocation. A null modifierType
			// reaches Java as a null reference (IntPtr.Zero).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) modifierType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			// Creation runs in two phases. StartCreateInstance creates the Java object for the
			// runtime type given by GetType(), and SetHandle binds it and takes over the local
			// reference. Only then does FinishCreateInstance complete construction, so the wrapper
			// is already bound while construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']/property[@name='ObservableSeries']"
		public unsafe global::SciChart.Core.Observable.ObservableCollection ObservableSeries {
			// The getter calls Java nonvirtually, so it always runs this Java class's
			// getObservableSeries. The local reference it gets back goes to GetObject with
			// TransferLocalRef, which makes the returned wrapper responsible for releasing it.
			[Register ("getObservableSeries", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetObservableSeriesHandler")]
			get {
				const string __id = "getObservableSeries.()Lcom/scichart/core/observable/ObservableCollection;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.ObservableCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter passes the collection's handle, or a Java null when value is null, to
			// setObservableSeries, again without Java virtual dispatch.
			[Register ("setObservableSeries", "(Lcom/scichart/core/observable/ObservableCollection;)V", "GetSetObservableSeries_Lcom_scichart_core_observable_ObservableCollection_Handler")]
			set {
				const string __id = "setObservableSeries.(Lcom/scichart/core/observable/ObservableCollection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']/property[@name='SourceMode']"
		public unsafe global::SciChart.Charting.Modifiers.SourceMode SourceMode {
			// Follows the same pattern as ObservableSeries: a nonvirtual Java getter whose
			// returned local reference becomes owned by the managed wrapper.
			[Register ("getSourceMode", "()Lcom/scichart/charting/modifiers/SourceMode;", "GetGetSourceModeHandler")]
			get {
				const string __id = "getSourceMode.()Lcom/scichart/charting/modifiers/SourceMode;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SourceMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Nonvirtual setter; a null value is passed to Java as a null reference.
			[Register ("setSourceMode", "(Lcom/scichart/charting/modifiers/SourceMode;)V", "GetSetSourceMode_Lcom_scichart_charting_modifiers_SourceMode_Handler")]
			set {
				const string __id = "setSourceMode.(Lcom/scichart/charting/modifiers/SourceMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Strongly typed func. Unlike the property accessors, it dispatches virtually in Java, so
		// a Java-side override of func(IPieRenderableSeries) is what runs. A null renderableSeries
		// is sent as a Java null, and the result is wrapped with ownership of the returned local
		// reference.
		[Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		public virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries)
		{
			const string __id = "func.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) renderableSeries) == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Delegate cached after its first creation. The handler name in the Register attribute
		// above lets the runtime find the getter below when a managed subclass overrides Func.
		static Delegate cb_func_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
#pragma warning disable 0169
		// Builds the delegate lazily on the first request and returns the cached one afterwards;
		// JNINativeWrapper.CreateDelegate wraps n_Func so it can serve as the native
		// implementation.
		static Delegate GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_func_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_func_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_func_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		// Entry point from Java. It resolves the existing managed wrapper for native__this and the
		// argument with DoNotTransfer, because the Java caller still owns those references. It
		// then calls the virtual Func and returns a new local reference for Java to consume.
		static IntPtr n_Func_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Func (renderableSeries));
		}
#pragma warning restore 0169

		// Forwards the hit-test info to Java's isHitPointValid with virtual dispatch and returns
		// the JNI boolean unchanged; a null hitTestInfo becomes a Java null.
		[Register ("isHitPointValid", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)Z", "GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler")]
		protected virtual unsafe bool IsHitPointValid (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo)
		{
			const string __id = "isHitPointValid.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) hitTestInfo) == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Cached delegate that lets Java route isHitPointValid to a managed override.
		static Delegate cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
#pragma warning disable 0169
		static Delegate GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler ()
		{
			if (cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ == null)
				cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_);
			return cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
		}

		// Bridge from Java for isHitPointValid. It borrows both references without owning them and
		// returns the managed override's result as a JNI boolean.
		static bool n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsHitPointValid (hitTestInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Same shape as IsHitPointValid, but it sends a pie series to Java's isSeriesValid and
		// returns the boolean result.
		[Register ("isSeriesValid", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z", "GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		protected virtual unsafe bool IsSeriesValid (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series)
		{
			const string __id = "isSeriesValid.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) series) == null ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		// Bridge from Java for isSeriesValid. It borrows the receiver and series references and
		// returns what the managed IsSeriesValid decides.
		static bool n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSeriesValid (series);
			return __ret;
		}
#pragma warning restore 0169

		// Abstract, so no Java call happens here and each managed subclass must implement it. Java
		// reaches that implementation through the n_ bridge below; for instances known only to
		// Java, the invoker forwards the call back to Java.
		[Register ("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
		protected abstract void OnObservableSeriesDrasticallyChanged ();

		static Delegate cb_onObservableSeriesDrasticallyChanged;
#pragma warning disable 0169
		static Delegate GetOnObservableSeriesDrasticallyChangedHandler ()
		{
			if (cb_onObservableSeriesDrasticallyChanged == null)
				cb_onObservableSeriesDrasticallyChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnObservableSeriesDrasticallyChanged);
			return cb_onObservableSeriesDrasticallyChanged;
		}

		// The callback takes no arguments, so only the receiver is resolved before the managed
		// override runs.
		static void n_OnObservableSeriesDrasticallyChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnObservableSeriesDrasticallyChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']/method[@name='func' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object Func (global::Java.Lang.Object arg);

		// Separate cache for the untyped func(Object) signature. Both Func overloads share the
		// Java name func and are told apart only by their signature strings.
		static Delegate cb_func_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFunc_Ljava_lang_Object_Handler ()
		{
			if (cb_func_Ljava_lang_Object_ == null)
				cb_func_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Ljava_lang_Object_);
			return cb_func_Ljava_lang_Object_;
		}

		// Bridge for the IFunc1 contract. arg arrives as a plain Java.Lang.Object, the abstract
		// Func(Object) decides what to return, and the result goes back to Java as a new local
		// reference.
		static IntPtr n_Func_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
		{
			global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object arg = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Func (arg));
		}
#pragma warning restore 0169

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartTooltipBehaviorBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehaviorBase", DoNotGenerateAcw=true)]
	internal class PieChartTooltipBehaviorBaseInvoker : PieChartTooltipBehaviorBase {

		/// <summary>
		/// Wraps a Java PieChartTooltipBehaviorBase whose concrete managed type is not known, using
		/// the handle and ownership exactly as given.
		/// </summary>
		public PieChartTooltipBehaviorBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member table keyed to the invoker type; the abstract-method ids below are looked up
		/// through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartTooltipBehaviorBase", typeof (PieChartTooltipBehaviorBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
		protected override unsafe void OnObservableSeriesDrasticallyChanged ()
		{
			// Abstract-method dispatch calls the Java object's own
			// onObservableSeriesDrasticallyChanged, so subclasses that exist only in Java get
			// their implementation called.
			const string __id = "onObservableSeriesDrasticallyChanged.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object Func (global::Java.Lang.Object arg)
		{
			const string __id = "func.(Ljava/lang/Object;)Ljava/lang/Object;";
			// A null arg is passed as a Java null; otherwise the handle of the managed wrapper is
			// sent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
			// The returned local reference becomes owned by the wrapper that GetObject produces.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps arg reachable until after the JNI call, so its handle in __args is not
			// released while Java is still using it.
			GC.KeepAlive (arg);
			return __r;
		}

	}
}
