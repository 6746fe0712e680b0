/*
 * Exposes a Java pie chart modifier class to .NET as an abstract managed peer whose members
 * forward to the Java object over JNI. Calls from .NET fill a stack buffer of JniArgumentValue,
 * send null references as a zero handle, and invoke the Java method through the shared _members
 * table, turning any returned local reference into a managed wrapper. For members Java may call on
 * a managed subclass, the Register attribute names a static handler getter that lazily creates and
 * caches a delegate to an n_ callback; that callback finds the managed peer and calls its virtual
 * member, so overrides run. A constructor must bind a Java handle before any member is used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// Provides a base class from which pie chart modifiers can be derived. Contains all the wiring of the chart modifier
	/// to the chart for touch events and setter/getter for setting of the parent 
	/// <see cref="T:SciChart.Charting.Visuals.SciPieChartSurface" />.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/PieChartModifierBase", DoNotGenerateAcw=true)]
	public abstract class PieChartModifierBase : global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase, global::SciChart.Charting.Modifiers.IPieChartModifier {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each starts null, is filled
		/// the first time its handler getter runs, and is then reused by every instance because the
		/// fields are static.
		/// </summary>
		static Delegate cb_getEventsGroupTag;
		static Delegate cb_getParentSurface;
		static Delegate cb_getReceiveHandledEvents;
		static Delegate cb_getServices;
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		static Delegate cb_detach;
		static Delegate cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		static Delegate cb_onIsEnabledChanged_Z;
		static Delegate cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
		static Delegate cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_;
		static Delegate cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_;
		static Delegate cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		static Delegate cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		/// <summary>
		/// Explicit interface implementation that pairs the read-only IsEnabled override with
		/// SetIsEnabled, so code holding only IChartModifierBase can both read and change the
		/// enabled state.
		/// </summary>
		bool global::SciChart.Charting.Modifiers.IChartModifierBase.IsEnabled {
			get { return IsEnabled; }
			set { SetIsEnabled (value); }
		}

		/// <summary>
		/// JNI class handle of the bound Java class, taken from _members; the new modifier hides
		/// the base class member of the same name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the interop layer at this class's member table, so method lookups by signature
		/// string resolve against the Java class named in _members rather than the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this binding
		/// represents, which lets the runtime tell the bound class apart from managed subclasses of
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected PieChartModifierBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PieChartModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was handed a zero handle, so a nonzero one here means a Java
			// object is already bound to this peer; creating another would leave two Java objects
			// for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java class, so Java can route overridden calls back through the n_ callbacks.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the peer own the new local reference and turn it into the
			// lasting handle that every later call on this instance uses.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object whose handle was stored on the
			// line above, completing the two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// Each __id joins the Java method name and its JNI signature; _members uses the
				// string to find the Java method ID.
				const string __id = "getContext.()Landroid/content/Context;";
				// Nonvirtual, so the Java class's own getContext always runs and no managed
				// override point exists for this property.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// as a managed Context.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the callback Java uses for getEventsGroupTag, creating it only on the first
		/// request; JNINativeWrapper.CreateDelegate wraps n_GetEventsGroupTag so a managed
		/// exception is dealt with before control returns to Java.
		/// </summary>
		static Delegate GetGetEventsGroupTagHandler ()
		{
			if (cb_getEventsGroupTag == null)
				cb_getEventsGroupTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventsGroupTag);
			return cb_getEventsGroupTag;
		}

		static IntPtr n_GetEventsGroupTag (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the Java caller, hence DoNotTransfer; the virtual
			// property is read, so a subclass override supplies the tag, and the result goes back
			// as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EventsGroupTag);
		}

		public virtual unsafe string EventsGroupTag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='getEventsGroupTag' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventsGroupTag", "()Ljava/lang/String;", "GetGetEventsGroupTagHandler")]
			get {
				const string __id = "getEventsGroupTag.()Ljava/lang/String;";
				// The virtual invocation lets Java dispatch to the most derived implementation,
				// unlike the nonvirtual calls used for members that have no managed override
				// point.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and takes over its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsAttached {
			[global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				// Nonvirtual read of the Java attached flag; there is no handler for it, so a
				// subclass cannot change what it reports.
				const string __id = "isAttached.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Overrides the base property with a read-only Java-backed value; changes go through
		/// SetIsEnabled, and the explicit interface property near the top pairs the two.
		/// </summary>
		public override unsafe bool IsEnabled {
			[global::Android.Runtime.Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler")]
			get {
				const string __id = "getIsEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::SciChart.Charting.Visuals.IChartModifierSurface ModifierSurface {
			[global::Android.Runtime.Register ("getModifierSurface", "()Lcom/scichart/charting/visuals/IChartModifierSurface;", "GetGetModifierSurfaceHandler")]
			get {
				// Nonvirtual getter; the Java result arrives as a local reference and comes back
				// as the managed IChartModifierSurface wrapper.
				const string __id = "getModifierSurface.()Lcom/scichart/charting/visuals/IChartModifierSurface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.IChartModifierSurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback Java uses for getParentSurface when a managed
		/// subclass overrides ParentSurface.
		/// </summary>
		static Delegate GetGetParentSurfaceHandler ()
		{
			if (cb_getParentSurface == null)
				cb_getParentSurface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentSurface);
			return cb_getParentSurface;
		}

		static IntPtr n_GetParentSurface (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed value to Java as a local JNI reference, the form a native method
			// hands back to its Java caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ParentSurface);
		}

		public virtual unsafe global::SciChart.Charting.Visuals.ISciPieChartSurface ParentSurface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='getParentSurface' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentSurface", "()Lcom/scichart/charting/visuals/ISciPieChartSurface;", "GetGetParentSurfaceHandler")]
			get {
				// Virtual so a subclass can report its own surface; the base getter asks Java
				// getParentSurface and wraps the result as ISciPieChartSurface.
				const string __id = "getParentSurface.()Lcom/scichart/charting/visuals/ISciPieChartSurface;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciPieChartSurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetReceiveHandledEventsHandler ()
		{
			// Same lazy pattern as the other handler getters, with a delegate whose return type is
			// bool.
			if (cb_getReceiveHandledEvents == null)
				cb_getReceiveHandledEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReceiveHandledEvents);
			return cb_getReceiveHandledEvents;
		}

		static bool n_GetReceiveHandledEvents (IntPtr jnienv, IntPtr native__this)
		{
			// A Java boolean needs no handle conversion, so the callback returns the managed
			// property value directly.
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReceiveHandledEvents;
		}

		public override unsafe bool ReceiveHandledEvents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='getReceiveHandledEvents' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReceiveHandledEvents", "()Z", "GetGetReceiveHandledEventsHandler")]
			get {
				// Overrides the base touch receiver's property; the value is read from Java on
				// every access, not stored here, and is changed only through
				// SetReceiveHandledEvents.
				const string __id = "getReceiveHandledEvents.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> RenderableSeries {
			[global::Android.Runtime.Register ("getRenderableSeries", "()Ljava/util/List;", "GetGetRenderableSeriesHandler")]
			get {
				// Nonvirtual list getter; the Java list is wrapped by JavaList as an IList of pie
				// series, with the wrapper taking over the returned local reference.
				const string __id = "getRenderableSeries.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetServicesHandler ()
		{
			// Creates the getServices callback on first use and reuses it afterwards.
			if (cb_getServices == null)
				cb_getServices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServices);
			return cb_getServices;
		}

		static IntPtr n_GetServices (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the virtual Services property, so a subclass override decides which container
			// Java sees.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Services);
		}

		public virtual unsafe global::SciChart.Core.IServiceContainer Services {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='getServices' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
			get {
				// Base getter asks Java getServices and wraps the result as IServiceContainer.
				const string __id = "getServices.()Lcom/scichart/core/IServiceContainer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			// Lazily creates the callback Java uses for applyThemeProvider; the delegate takes the
			// environment, the peer and one object argument.
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed Java theme provider to its managed wrapper before dispatching,
			// so an override receives a managed object; DoNotTransfer leaves the reference owned
			// by the Java caller.
			var themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}

		[global::Android.Runtime.Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			// A null provider is sent as a zero handle, which Java receives as null; a non-null
			// provider must be a Java.Lang.Object, or the cast throws InvalidCastException.
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			// One-slot argument buffer on the stack; it lives only for the duration of this call,
			// which is as long as JNI needs it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			// Creates the attachTo callback on first request and keeps it for later registrations.
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The service container arrives as a borrowed reference and is wrapped without taking
			// ownership.
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}

		[global::Android.Runtime.Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			// Passes the container to Java; null becomes a zero handle, and a non-null container
			// must derive from Java.Lang.Object for the cast to succeed.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetDetachHandler ()
		{
			// Creates the detach callback once; it takes no argument beyond the environment and
			// the peer.
			if (cb_detach == null)
				cb_detach =  JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer and calls its virtual Detach, so a subclass override runs
			// when Java detaches the modifier.
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach ();
		}

		[global::Android.Runtime.Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			// No arguments are passed, so null stands in for the argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("getPointRelativeTo", "(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
		public unsafe bool GetPointRelativeTo (global::Android.Graphics.PointF point, global::SciChart.Core.Framework.IHitTestable relativeTo)
		{
			// The empty handler name in the Register attribute means Java cannot call back into a
			// managed override here, and the nonvirtual call always runs the Java class's own
			// implementation.
			const string __id = "getPointRelativeTo.(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z";
			// Two slots, filled in the order of the Java signature: point first, then relativeTo;
			// each null becomes a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			__args [1] = new JniArgumentValue ((relativeTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
			// Both references are passed by handle, so Java works on the same PointF object the
			// caller supplied; the boolean result comes straight back.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			// Creates the onGenericMotion callback on first request and caches it in its static
			// field.
			if (cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		static void n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed event arguments as ModifierTouchEventArgs before calling the
			// virtual method.
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnGenericMotion (args);
		}

		[global::Android.Runtime.Register ("onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		public override unsafe void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			// Overrides the base touch receiver's method; this base body forwards the event
			// arguments to Java onGenericMotion.
			const string __id = "onGenericMotion.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnIsEnabledChanged_ZHandler ()
		{
			// Creates the callback for onIsEnabledChanged; its delegate carries the new flag as a
			// bool.
			if (cb_onIsEnabledChanged_Z == null)
				cb_onIsEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnIsEnabledChanged_Z);
			return cb_onIsEnabledChanged_Z;
		}

		static void n_OnIsEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			// The Java boolean arrives already marshalled as bool, so only the peer lookup is
			// needed before the virtual call.
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnIsEnabledChanged (isEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='onIsEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onIsEnabledChanged", "(Z)V", "GetOnIsEnabledChanged_ZHandler")]
		protected virtual unsafe void OnIsEnabledChanged (bool isEnabled)
		{
			// Protected, so only subclasses and the Java callback reach it; the flag goes straight
			// into the argument slot with no handle conversion.
			const string __id = "onIsEnabledChanged.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler ()
		{
			// Creates the resize callback once and caches it for all instances.
			if (cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ == null)
				cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_);
			return cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
		}

		static void n_OnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The resize message is wrapped as ResizedMessage without taking ownership of Java's
			// reference.
			var message = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.ResizedMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnParentPieSurfaceResized (message);
		}

		[global::Android.Runtime.Register ("onParentPieSurfaceResized", "(Lcom/scichart/charting/utility/ResizedMessage;)V", "GetOnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler")]
		public virtual unsafe void OnParentPieSurfaceResized (global::SciChart.Charting.Utility.ResizedMessage message)
		{
			// Forwards the resize message to Java onParentPieSurfaceResized; a null message is
			// sent as a zero handle.
			const string __id = "onParentPieSurfaceResized.(Lcom/scichart/charting/utility/ResizedMessage;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_Handler ()
		{
			// Creates the render-notification callback on first request.
			if (cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ == null)
				cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_);
			return cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_;
		}

		static void n_OnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed message as PieChartRenderedMessage before the virtual call, so an
			// override sees a managed object.
			var message = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PieChartRenderedMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnPieRenderSurfaceRendered (message);
		}

		[global::Android.Runtime.Register ("onPieRenderSurfaceRendered", "(Lcom/scichart/charting/visuals/PieChartRenderedMessage;)V", "GetOnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_Handler")]
		public virtual unsafe void OnPieRenderSurfaceRendered (global::SciChart.Charting.Visuals.PieChartRenderedMessage message)
		{
			// Forwards the rendered message to Java onPieRenderSurfaceRendered through a virtual
			// call.
			const string __id = "onPieRenderSurfaceRendered.(Lcom/scichart/charting/visuals/PieChartRenderedMessage;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			// Creates the callback for changes to the pie series collection on first use.
			if (cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The change arguments are wrapped as CollectionChangedEventArgs; the same wrapper
			// type serves the segment and selection callbacks further down.
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnPieRenderableSeriesCollectionChanged (args);
		}

		[global::Android.Runtime.Register ("onPieRenderableSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnPieRenderableSeriesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			// Forwards the collection change to Java onPieRenderableSeriesCollectionChanged; null
			// arguments become a zero handle.
			const string __id = "onPieRenderableSeriesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_Handler ()
		{
			// Creates the callback for a full replacement of the pie series set on first use.
			if (cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_ == null)
				cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_);
			return cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_;
		}

		static void n_OnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the collection-change callbacks, this one receives the surface itself,
			// wrapped as ISciPieChartSurface.
			var surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciPieChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnPieRenderableSeriesDrasticallyChanged (surface);
		}

		[global::Android.Runtime.Register ("onPieRenderableSeriesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V", "GetOnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_Handler")]
		public virtual unsafe void OnPieRenderableSeriesDrasticallyChanged (global::SciChart.Charting.Visuals.ISciPieChartSurface surface)
		{
			// Forwards the surface to Java onPieRenderableSeriesDrasticallyChanged; a non-null
			// surface must be a Java.Lang.Object for the cast to work.
			const string __id = "onPieRenderableSeriesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			// Creates the callback for a full replacement of one series' segments on first use.
			if (cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		static void n_OnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The affected series arrives as a borrowed reference and is wrapped as
			// IPieRenderableSeries.
			var series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			__this.OnSegmentCollectionDrasticallyChanged (series);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='onSegmentCollectionDrasticallyChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IPieRenderableSeries']]"
		[global::Android.Runtime.Register ("onSegmentCollectionDrasticallyChanged", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", "GetOnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		public virtual unsafe void OnSegmentCollectionDrasticallyChanged (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series)
		{
			// Forwards the series to Java onSegmentCollectionDrasticallyChanged; null becomes a
			// zero handle.
			const string __id = "onSegmentCollectionDrasticallyChanged.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			// Creates the segment collection change callback on first use.
			if (cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed change arguments before calling the virtual method.
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSegmentsCollectionChanged (args);
		}

		[global::Android.Runtime.Register ("onSegmentsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnSegmentsCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			// Forwards the segment change to Java onSegmentsCollectionChanged through a virtual
			// call.
			const string __id = "onSegmentsCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			// Creates the callback for changes to the selected pie series on first use.
			if (cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the change arguments as CollectionChangedEventArgs without taking ownership.
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectedPieSeriesCollectionChanged (args);
		}

		[global::Android.Runtime.Register ("onSelectedPieSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnSelectedPieSeriesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			// Forwards the selection change to Java onSelectedPieSeriesCollectionChanged.
			const string __id = "onSelectedPieSeriesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			// Creates the callback for changes to the selected segments on first use.
			if (cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The change arguments are borrowed from the Java caller, hence DoNotTransfer.
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectedSegmentsCollectionChanged (args);
		}

		[global::Android.Runtime.Register ("onSelectedSegmentsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnSelectedSegmentsCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			// Forwards the segment selection change to Java onSelectedSegmentsCollectionChanged.
			const string __id = "onSelectedSegmentsCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			// Creates the touch callback once and caches it for every instance.
			if (cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		static void n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed touch arguments as ModifierTouchEventArgs, then calls the virtual
			// OnTouch so a subclass override handles the touch.
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnTouch (args);
		}

		[global::Android.Runtime.Register ("onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		public override unsafe void OnTouch (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			// Overrides the base touch receiver's method; this base body forwards the touch
			// arguments to Java onTouch.
			const string __id = "onTouch.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='setIsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setIsEnabled", "(Z)V", "")]
		public unsafe void SetIsEnabled (bool isEnabled)
		{
			// No handler is registered and the call is nonvirtual, so this setter always runs the
			// Java class's own setIsEnabled.
			const string __id = "setIsEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='PieChartModifierBase']/method[@name='setReceiveHandledEvents' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setReceiveHandledEvents", "(Z)V", "")]
		public unsafe void SetReceiveHandledEvents (bool receiveHandledEvents)
		{
			// Nonvirtual setter paired with the ReceiveHandledEvents getter; the flag goes
			// directly into the single argument slot.
			const string __id = "setReceiveHandledEvents.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (receiveHandledEvents);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Member table for the Java class, keyed by the __id signature strings; every member above
		/// resolves its Java method through it. The runtime initializes it before its first use,
		/// even though it is declared last.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/modifiers/PieChartModifierBase", typeof (PieChartModifierBase));
	}
}
