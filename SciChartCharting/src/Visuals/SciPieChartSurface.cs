/*
 * Wraps a Java pie and donut chart view so managed code can drive it through JNI. Each public
 * method or property packs its arguments into JniArgumentValue slots and calls the Java member by
 * a "name.signature" key through the shared _members table. Calls from Java into the overridable
 * methods arrive at static n_ callbacks, whose delegates the Get...Handler methods named in the
 * Register attributes create lazily; each callback looks up the managed peer and forwards to the
 * virtual method. Protected properties read and write Java instance fields directly, and the
 * Rendered event adapts managed handlers onto the single Java rendered-listener slot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals {
	/// <summary>
	/// <para>A <c>SciPieChartSurface</c> is used to display <c><see cref="T:SciChart.Charting.Model.IPieRenderableSeries" /></c> defining the <c><see cref="P:SciChart.Charting.Visuals.ISciPieChartSurface.RenderableSeries" /></c>.</para>
	/// </summary>
	/// <remarks>
	/// <para>A <c>SciPieChartSurface</c> allows you to create Pie and donut charts with SciChart.</para>
	/// <para>Pie Charts are instances of the <c>SciPieChartSurface</c>, which contains <c><see cref="P:SciChart.Charting.Visuals.ISciPieChartSurface.RenderableSeries" /></c>.</para>
	/// </remarks>
	/// <seealso cref="T:SciChart.Charting.Model.IPieRenderableSeries"></seealso>
	[Register ("com/scichart/charting/visuals/SciPieChartSurface", DoNotGenerateAcw=true)]
	public class SciPieChartSurface : global::SciChart.Charting.Visuals.Layout.FrameViewContainer, global::SciChart.Charting.Visuals.ISciPieChartSurface, global::SciChart.Charting.Themes.IThemeable
	{
		/// <summary>
		/// JNI class handle taken from the shared _members table; ThresholdClass returns it so the
		/// base object can tell calls aimed at this Java class apart from those of a managed
		/// subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes member lookups done by the base
		/// Java.Lang.Object resolve against the Java SciPieChartSurface class rather than the
		/// FrameViewContainer one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType below; the base class compares these with the runtime type to
		/// choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped in a managed peer rather than a new
		/// Java object created; transfer says whether this wrapper takes ownership of that
		/// reference.
		/// </summary>
		protected SciPieChartSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the addMotionEventDispatcher callback; stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_addMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on first request and caches it in the static field,
		/// so every later registration reuses one delegate and it stays reachable for as long as
		/// native code may call it.
		/// </summary>
		static Delegate GetAddMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_Handler ()
		{
			if (cb_addMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_ == null)
				cb_addMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_);
			return cb_addMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_;
		}

		/// <summary>
		/// Runs when Java calls addMotionEventDispatcher on an instance whose managed type
		/// overrides it. Both handles are borrowed from the JNI caller, hence DoNotTransfer: the
		/// wrappers must not release references they do not own.
		/// </summary>
		static void n_AddMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatcher)
		{
			// The ! asserts that native__this always maps to a live SciPieChartSurface peer, since
			// Java only reaches here through such an instance.
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The dispatcher is looked up without a null assertion, matching the nullable
			// parameter of the managed method.
			global::SciChart.Core.Utility.Touch.IMotionEventDispatcher? dispatcher = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventDispatcher> (native_dispatcher, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual method, so a managed override runs instead of the Java
			// body.
			__this.AddMotionEventDispatcher (dispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the connector method above, which the runtime uses to
		/// find the callback when a managed subclass overrides this method.
		/// </summary>
		[Register ("addMotionEventDispatcher", "(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V", "GetAddMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_Handler")]
		public virtual unsafe void AddMotionEventDispatcher (global::SciChart.Core.Utility.Touch.IMotionEventDispatcher? dispatcher)
		{
			// The key joins the Java method name with its JNI signature; _members resolves and
			// caches the method ID under this exact string, so it must match the Java declaration.
			const string __id = "addMotionEventDispatcher.(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V";
			try {
				// One stack slot for the single argument; it lives only until the method returns,
				// which is long enough for the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dispatcher is sent as IntPtr.Zero so Java receives null; otherwise the
				// cast to Java.Lang.Object requires the implementation to be a Java peer, and any
				// other implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				// Virtual invocation lets an override in a Java subclass of the view take effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed dispatcher reachable until the Java call has returned, so its
				// peer handle cannot be collected while Java is still using it.
				global::System.GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// Cached delegate for applyThemeProvider, filled on first use by the handler getter below.
		/// </summary>
		static Delegate? cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the applyThemeProvider callback delegate, in the same way as
		/// the other handler getters.
		/// </summary>
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		/// <summary>
		/// Java-to-managed entry for applyThemeProvider: resolves the borrowed peer and provider
		/// handles and forwards to the virtual ApplyThemeProvider.
		/// </summary>
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Themes.IThemeProvider? themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds ApplyThemeProvider to Java applyThemeProvider with the IThemeProvider signature,
		/// and names the connector used when a managed type overrides it.
		/// </summary>
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider? themeProvider)
		{
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero handle; a non-null provider must be a Java peer for the cast
				// to succeed.
				__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the provider's peer alive across the Java call.
				global::System.GC.KeepAlive (themeProvider);
			}
		}

		/// <summary>
		/// Cached delegate for exportToBitmap callbacks.
		/// </summary>
		static Delegate? cb_exportToBitmap;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the Func-shaped delegate once, because this callback returns a handle to Java
		/// instead of nothing.
		/// </summary>
		static Delegate GetExportToBitmapHandler ()
		{
			if (cb_exportToBitmap == null)
				cb_exportToBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExportToBitmap);
			return cb_exportToBitmap;
		}

		/// <summary>
		/// When Java calls exportToBitmap on a managed override, the returned Bitmap must travel
		/// back as a JNI reference.
		/// </summary>
		static IntPtr n_ExportToBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the managed result's Java
			// object; the JNI caller then owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.ExportToBitmap ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds ExportToBitmap to Java exportToBitmap, which takes no arguments and returns
		/// android.graphics.Bitmap.
		/// </summary>
		[Register ("exportToBitmap", "()Landroid/graphics/Bitmap;", "GetExportToBitmapHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? ExportToBitmap ()
		{
			const string __id = "exportToBitmap.()Landroid/graphics/Bitmap;";
			// No arguments, so null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it; a null result from Java comes back as null here.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='holeRadiusProperty']"
		[Register ("holeRadiusProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat HoleRadiusProperty {
			// Reads the Java holeRadiusProperty field directly, not through a getter, so no
			// Java-side logic runs on access.
			get {
				// Field keys are "fieldName.typeSignature"; the type part must match the Java
				// field's declared type for the field ID lookup to succeed.
				const string __id = "holeRadiusProperty.Lcom/scichart/core/framework/SmartPropertyFloat;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The returned local reference is owned by the new wrapper; the ! asserts the
				// field holds an object.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes the Java field directly, bypassing any Java setter logic.
			set {
				const string __id = "holeRadiusProperty.Lcom/scichart/core/framework/SmartPropertyFloat;";
				// The local reference made here exists only for the assignment; the Java field
				// keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue stores the object into the field of this instance.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the temporary local reference even when
					// SetValue throws, so repeated writes do not fill the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='holeRadiusSizingModeProperty']"
		[Register ("holeRadiusSizingModeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty HoleRadiusSizingModeProperty {
			// Reads the holeRadiusSizingModeProperty field, typed as plain SmartProperty rather
			// than the float variant used for the radius itself.
			get {
				const string __id = "holeRadiusSizingModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Same local-reference pattern as the other field setters: create, assign, then always
			// delete.
			set {
				const string __id = "holeRadiusSizingModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='invalidateElementListener']"
		[Register ("invalidateElementListener")]
		protected global::SciChart.Charting.Visuals.InvalidateSciPieChartSurfaceListener InvalidateElementListener {
			// Reads the invalidateElementListener field that the Java class keeps for element
			// invalidation.
			get {
				const string __id = "invalidateElementListener.Lcom/scichart/charting/visuals/InvalidateSciPieChartSurfaceListener;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.InvalidateSciPieChartSurfaceListener> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Replacing this listener object changes what the Java view holds in that field; the
			// old object is simply no longer referenced from it.
			set {
				const string __id = "invalidateElementListener.Lcom/scichart/charting/visuals/InvalidateSciPieChartSurfaceListener;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='invalidateLayoutListener']"
		[Register ("invalidateLayoutListener")]
		protected global::SciChart.Charting.Visuals.InvalidateSciPieChartSurfaceLayoutListener InvalidateLayoutListener {
			// Reads the invalidateLayoutListener field, the layout counterpart of the element
			// listener above.
			get {
				const string __id = "invalidateLayoutListener.Lcom/scichart/charting/visuals/InvalidateSciPieChartSurfaceLayoutListener;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.InvalidateSciPieChartSurfaceLayoutListener> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes that field with a temporary local reference, deleted afterwards in finally.
			set {
				const string __id = "invalidateLayoutListener.Lcom/scichart/charting/visuals/InvalidateSciPieChartSurfaceLayoutListener;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for invalidateElement callbacks.
		/// </summary>
		static Delegate? cb_invalidateElement;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the two-argument Action delegate once; invalidateElement takes no parameters
		/// beyond the environment and instance.
		/// </summary>
		static Delegate GetInvalidateElementHandler ()
		{
			if (cb_invalidateElement == null)
				cb_invalidateElement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateElement);
			return cb_invalidateElement;
		}

		/// <summary>
		/// Forwards a Java call of invalidateElement to the virtual managed method so overrides can
		/// intercept it.
		/// </summary>
		static void n_InvalidateElement (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateElement ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds InvalidateElement to the parameterless void Java method invalidateElement.
		/// </summary>
		[Register ("invalidateElement", "()V", "GetInvalidateElementHandler")]
		public virtual unsafe void InvalidateElement ()
		{
			const string __id = "invalidateElement.()V";
			// With no arguments, null replaces the argument array; the call returns once the Java
			// method has returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for invalidateLayout callbacks.
		/// </summary>
		static Delegate? cb_invalidateLayout;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the invalidateLayout callback delegate.
		/// </summary>
		static Delegate GetInvalidateLayoutHandler ()
		{
			if (cb_invalidateLayout == null)
				cb_invalidateLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateLayout);
			return cb_invalidateLayout;
		}

		/// <summary>
		/// Java-to-managed entry for invalidateLayout; only the borrowed instance handle needs
		/// resolving.
		/// </summary>
		static void n_InvalidateLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateLayout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds InvalidateLayout to the parameterless void Java method invalidateLayout.
		/// </summary>
		[Register ("invalidateLayout", "()V", "GetInvalidateLayoutHandler")]
		public virtual unsafe void InvalidateLayout ()
		{
			const string __id = "invalidateLayout.()V";
			// Virtual Java dispatch, so Java subclass overrides of invalidateLayout take effect.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onSciChartRendered callbacks.
		/// </summary>
		static Delegate? cb_onSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the three-argument callback delegate for onSciChartRendered on first request.
		/// </summary>
		static Delegate GetOnSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_Handler ()
		{
			if (cb_onSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ == null)
				cb_onSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_);
			return cb_onSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_;
		}

		/// <summary>
		/// Runs when Java reports a completed render to an instance whose managed type overrides
		/// OnSciChartRendered; the message handle is borrowed from the caller.
		/// </summary>
		static void n_OnSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderedMessage)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.PieChartRenderedMessage? renderedMessage = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PieChartRenderedMessage> (native_renderedMessage, JniHandleOwnership.DoNotTransfer);
			__this.OnSciChartRendered (renderedMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds OnSciChartRendered to Java onSciChartRendered taking a PieChartRenderedMessage.
		/// </summary>
		[Register ("onSciChartRendered", "(Lcom/scichart/charting/visuals/PieChartRenderedMessage;)V", "GetOnSciChartRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_Handler")]
		public virtual unsafe void OnSciChartRendered (global::SciChart.Charting.Visuals.PieChartRenderedMessage? renderedMessage)
		{
			const string __id = "onSciChartRendered.(Lcom/scichart/charting/visuals/PieChartRenderedMessage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed as a zero handle; a non-null one is already a
				// Java.Lang.Object, so the cast cannot fail.
				__args [0] = new JniArgumentValue ((renderedMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderedMessage).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the message peer alive until Java has finished with it.
				global::System.GC.KeepAlive (renderedMessage);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='requestLayoutRunnable']"
		[Register ("requestLayoutRunnable")]
		protected global::SciChart.Core.Utility.Dispatcher.RequestLayoutRunnable RequestLayoutRunnable {
			// Reads the requestLayoutRunnable field; the "$" in the type signature marks a nested
			// Java class inside Dispatcher.
			get {
				const string __id = "requestLayoutRunnable.Lcom/scichart/core/utility/Dispatcher$RequestLayoutRunnable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Dispatcher.RequestLayoutRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes the runnable field using the same temporary local-reference pattern as the
			// other field setters.
			set {
				const string __id = "requestLayoutRunnable.Lcom/scichart/core/utility/Dispatcher$RequestLayoutRunnable;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for removeMotionEventDispatcher callbacks.
		/// </summary>
		static Delegate? cb_removeMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate for removeMotionEventDispatcher once and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetRemoveMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_Handler ()
		{
			if (cb_removeMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_ == null)
				cb_removeMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_);
			return cb_removeMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_;
		}

		/// <summary>
		/// Mirrors the add callback: resolves borrowed handles and forwards to the virtual
		/// RemoveMotionEventDispatcher.
		/// </summary>
		static void n_RemoveMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatcher)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Utility.Touch.IMotionEventDispatcher? dispatcher = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventDispatcher> (native_dispatcher, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMotionEventDispatcher (dispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds RemoveMotionEventDispatcher to Java removeMotionEventDispatcher, the counterpart
		/// of AddMotionEventDispatcher.
		/// </summary>
		[Register ("removeMotionEventDispatcher", "(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V", "GetRemoveMotionEventDispatcher_Lcom_scichart_core_utility_touch_IMotionEventDispatcher_Handler")]
		public virtual unsafe void RemoveMotionEventDispatcher (global::SciChart.Core.Utility.Touch.IMotionEventDispatcher? dispatcher)
		{
			const string __id = "removeMotionEventDispatcher.(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Removal passes the same Java handle as the earlier add, so the dispatcher must
				// be the same peer object for Java to match it.
				__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the dispatcher reachable through the Java call.
				global::System.GC.KeepAlive (dispatcher);
			}
		}

		/// <summary>
		/// Cached delegate for setRenderedListener callbacks.
		/// </summary>
		static Delegate? cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setRenderedListener callback delegate.
		/// </summary>
		static Delegate GetSetRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_Handler ()
		{
			if (cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_ == null)
				cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_);
			return cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_;
		}

		/// <summary>
		/// Forwards Java setRenderedListener calls to the virtual managed method, so overrides also
		/// see listeners that the Rendered event installs.
		/// </summary>
		static void n_SetRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::SciChart.Charting.Visuals.SciPieChartSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciPieChartSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListener? listener = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java holds a single rendered listener through this method; the Rendered event below also
		/// installs and clears its listener here, so the two share that one slot.
		/// </summary>
		[Register ("setRenderedListener", "(Lcom/scichart/charting/visuals/ISciPieChartSurfaceRenderedListener;)V", "GetSetRenderedListener_Lcom_scichart_charting_visuals_ISciPieChartSurfaceRenderedListener_Handler")]
		public virtual unsafe void SetRenderedListener (global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListener? listener)
		{
			const string __id = "setRenderedListener.(Lcom/scichart/charting/visuals/ISciPieChartSurfaceRenderedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null clears the Java listener; a non-null listener must be a Java peer for the
				// cast to succeed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until Java has stored it.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='seriesSpacingModeProperty']"
		[Register ("seriesSpacingModeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty SeriesSpacingModeProperty {
			// Reads the seriesSpacingModeProperty field, the sizing-mode companion of
			// seriesSpacingProperty.
			get {
				const string __id = "seriesSpacingModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Direct field write with a temporary local reference, released in finally.
			set {
				const string __id = "seriesSpacingModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/field[@name='seriesSpacingProperty']"
		[Register ("seriesSpacingProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat SeriesSpacingProperty {
			// Reads the seriesSpacingProperty field, a SmartPropertyFloat like holeRadiusProperty.
			get {
				const string __id = "seriesSpacingProperty.Lcom/scichart/core/framework/SmartPropertyFloat;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Direct field write; the Java field keeps the object after the local reference is
			// deleted.
			set {
				const string __id = "seriesSpacingProperty.Lcom/scichart/core/framework/SmartPropertyFloat;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Created once for the type; it binds the Java class path to this managed type, and every
		/// method and field lookup in the class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/SciPieChartSurface", typeof (SciPieChartSurface));

		// Explicit interface implementation
		int global::SciChart.Core.Framework.IView.Height {
			// Inside an explicit interface implementation, this.Height resolves to the view's own
			// Height property, not back to this member, so there is no recursion.
			get { return this.Height; }
		}

		// Explicit interface implementation
		int global::SciChart.Core.Framework.IView.Width {
			// Forwards IView.Width to the view's Width in the same way.
			get { return this.Width; }
		}

		// Explicit interface implementation
		global::Android.Content.Context global::SciChart.Core.Framework.IContextProvider.Context {
			// Exposes the view's Android Context through IContextProvider.
			get { return this.Context; }
		}

		/// <summary>
		/// Weak reference to the listener implementor behind Rendered, so this field alone does not
		/// keep it alive; once the implementor is collected, the next subscription creates a new
		/// one.
		/// </summary>
		WeakReference? weak_implementor_SetRenderedListener;

		/// <summary>
		/// Adapts managed event handlers to the single Java rendered listener; all subscribers
		/// share one implementor object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event global::System.EventHandler<global::SciChart.Charting.Visuals.SciPieChartSurfaceRenderedEventArgs>? Rendered
		{
			// Reuses the implementor held by the weak reference if it is still alive; otherwise
			// creates one with the factory, installs it through SetRenderedListener, and then adds
			// the handler to it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListener, global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerImplementor>(
						ref weak_implementor_SetRenderedListener,
						__CreateISciPieChartSurfaceRenderedListenerImplementor,
						SetRenderedListener,
						(h) => h.Handler += value);
			}
			// Removes the handler, and once the implementor reports __IsEmpty, calls
			// SetRenderedListener(null) so Java stops calling a listener with no subscribers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListener, global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerImplementor>(
						ref weak_implementor_SetRenderedListener,
						global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerImplementor.__IsEmpty,
						(__v) => SetRenderedListener (null),
						(h) => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; giving it this surface lets the implementor tie its
		/// events to this instance.
		/// </summary>
		private global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerImplementor __CreateISciPieChartSurfaceRenderedListenerImplementor ()
		{
			return new global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerImplementor (this);
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals']/class[@name='SciPieChartSurface']/constructor[@name='SciPieChartSurface' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SciPieChartSurface (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached when the Java object exists and only its managed
			// peer is being built; returning avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor keys are the bare JNI signature, since every Java constructor shares the
			// name <init>.
			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context is a Java object, so it is passed as an object argument directly.
				__args [0] = new JniArgumentValue (context);
				// Passing the runtime type lets Java.Interop allocate a managed subclass's own
				// Java class instead of SciPieChartSurface.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				// The handle is attached before FinishCreateInstance so any Java callbacks made
				// during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes Java construction when StartCreateInstance only allocated the object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context peer reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Layout-inflation style constructor taking the attribute set as well.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SciPieChartSurface (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				// A null attrs is sent as a zero handle; otherwise the attribute set must be a
				// Java peer.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both reference arguments are kept alive; they are each released independently
				// after the call.
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Three-argument constructor that also carries a default style attribute.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SciPieChartSurface (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int, so it needs no KeepAlive in the finally block.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Nonvirtual calls run this class's Java getter and setter directly, so Java subclass
		/// overrides of these accessors are not dispatched from here.
		/// </summary>
		public unsafe global::SciChart.Charting.Model.PieChartModifierCollection? ChartModifiers {
			[Register ("getChartModifiers", "()Lcom/scichart/charting/model/PieChartModifierCollection;", "GetGetChartModifiersHandler")]
			get {
				const string __id = "getChartModifiers.()Lcom/scichart/charting/model/PieChartModifierCollection;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChartModifiers", "(Lcom/scichart/charting/model/PieChartModifierCollection;)V", "GetSetChartModifiers_Lcom_scichart_charting_model_PieChartModifierCollection_Handler")]
			set {
				const string __id = "setChartModifiers.(Lcom/scichart/charting/model/PieChartModifierCollection;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the modifier collection on the Java side; a non-null value must
					// be a Java peer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read and written as a Java float through getHoleRadius and setHoleRadius; no range check
		/// is done on this side.
		/// </summary>
		public unsafe float HoleRadius {
			[Register ("getHoleRadius", "()F", "GetGetHoleRadiusHandler")]
			get {
				const string __id = "getHoleRadius.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setHoleRadius", "(F)V", "GetSetHoleRadius_FHandler")]
			set {
				const string __id = "setHoleRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed by value, so no reference handling is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nullable object property; a null value is sent to Java as null.
		/// </summary>
		public unsafe global::SciChart.Charting.SizingMode? HoleRadiusSizingMode {
			[Register ("getHoleRadiusSizingMode", "()Lcom/scichart/charting/SizingMode;", "GetGetHoleRadiusSizingModeHandler")]
			get {
				const string __id = "getHoleRadiusSizingMode.()Lcom/scichart/charting/SizingMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the wrapper for the Java SizingMode object, or null when Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.SizingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHoleRadiusSizingMode", "(Lcom/scichart/charting/SizingMode;)V", "GetSetHoleRadiusSizingMode_Lcom_scichart_charting_SizingMode_Handler")]
			set {
				const string __id = "setHoleRadiusSizingMode.(Lcom/scichart/charting/SizingMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Non-null values are already Java objects, so passing their Handle is enough.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only: only a getter is bound.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.IChartModifierSurface? ModifierSurface {
			[Register ("getModifierSurface", "()Lcom/scichart/charting/visuals/IChartModifierSurface;", "GetGetModifierSurfaceHandler")]
			get {
				const string __id = "getModifierSurface.()Lcom/scichart/charting/visuals/IChartModifierSurface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.IChartModifierSurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets and replaces the whole series collection object, not individual series.
		/// </summary>
		public unsafe global::SciChart.Charting.Model.PieRenderableSeriesCollection? RenderableSeries {
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/model/PieRenderableSeriesCollection;", "GetGetRenderableSeriesHandler")]
			get {
				const string __id = "getRenderableSeries.()Lcom/scichart/charting/model/PieRenderableSeriesCollection;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieRenderableSeriesCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRenderableSeries", "(Lcom/scichart/charting/model/PieRenderableSeriesCollection;)V", "GetSetRenderableSeries_Lcom_scichart_charting_model_PieRenderableSeriesCollection_Handler")]
			set {
				const string __id = "setRenderableSeries.(Lcom/scichart/charting/model/PieRenderableSeriesCollection;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as null; what Java does with it is decided on the
					// Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only, typed as the same collection class as RenderableSeries.
		/// </summary>
		public unsafe global::SciChart.Charting.Model.PieRenderableSeriesCollection? SelectedRenderableSeries {
			[Register ("getSelectedRenderableSeries", "()Lcom/scichart/charting/model/PieRenderableSeriesCollection;", "GetGetSelectedRenderableSeriesHandler")]
			get {
				const string __id = "getSelectedRenderableSeries.()Lcom/scichart/charting/model/PieRenderableSeriesCollection;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieRenderableSeriesCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A float passed directly through the nonvirtual getSeriesSpacing and setSeriesSpacing
		/// calls.
		/// </summary>
		public unsafe float SeriesSpacing {
			[Register ("getSeriesSpacing", "()F", "GetGetSeriesSpacingHandler")]
			get {
				const string __id = "getSeriesSpacing.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setSeriesSpacing", "(F)V", "GetSetSeriesSpacing_FHandler")]
			set {
				const string __id = "setSeriesSpacing.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Sizing mode for series spacing, marshalled the same way as HoleRadiusSizingMode.
		/// </summary>
		public unsafe global::SciChart.Charting.SizingMode? SeriesSpacingMode {
			[Register ("getSeriesSpacingMode", "()Lcom/scichart/charting/SizingMode;", "GetGetSeriesSpacingModeHandler")]
			get {
				const string __id = "getSeriesSpacingMode.()Lcom/scichart/charting/SizingMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.SizingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesSpacingMode", "(Lcom/scichart/charting/SizingMode;)V", "GetSetSeriesSpacingMode_Lcom_scichart_charting_SizingMode_Handler")]
			set {
				const string __id = "setSeriesSpacingMode.(Lcom/scichart/charting/SizingMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only access to the Java service container, wrapped on each call.
		/// </summary>
		public unsafe global::SciChart.Core.IServiceContainer? Services {
			[Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
			get {
				const string __id = "getServices.()Lcom/scichart/core/IServiceContainer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The theme is exchanged with Java as a plain int through getTheme and setTheme.
		/// </summary>
		public unsafe int Theme {
			[Register ("getTheme", "()I", "GetGetThemeHandler")]
			get {
				const string __id = "getTheme.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setTheme", "(I)V", "GetSetTheme_IHandler")]
			set {
				const string __id = "setTheme.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Nonvirtual call to setTheme on this Java class.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
