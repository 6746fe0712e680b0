/*
 * Wraps a Java pie and donut series base class so that C# code can drive it. Most members turn
 * into JNI field reads and writes or method invocations on the Java object behind this wrapper,
 * and each one is resolved through the shared static _members table by a key made of a name and a
 * JNI signature. Calls also run the other way: when Java invokes one of the overridable methods,
 * it reaches a static n_ callback, which finds the managed peer and calls its virtual member, so a
 * C# subclass can supply drawing, updating and lifecycle steps. Instance members need the wrapper
 * to be bound to a Java object first, because each one passes its handle. Listener registration is
 * also exposed as two C# events, one for selection changes and one for visibility changes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	/// <summary>
	/// Defines the <see cref="PieDonutRenderableSeriesBase" />
	/// </summary>
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/PieDonutRenderableSeriesBase", DoNotGenerateAcw = true)]
	public abstract class PieDonutRenderableSeriesBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries
	{

		/// <summary>
		/// The Register name ties this constant to the Java field DEGREE_IN_CIRCLE. As a C# const,
		/// the value 360 is compiled into calling code and is not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("DEGREE_IN_CIRCLE")]
		public const int DegreeInCircle = (int) 360;

		/// <summary>
		/// Gets or Sets the Center
		/// </summary>
		[global::Android.Runtime.Register("center")]
		protected global::Android.Graphics.PointF Center {
			// Reads the Java field directly by the key "center.Landroid/graphics/PointF;", which
			// is the field name, a dot, and then its JNI type signature. No Java method runs
			// during the read.
			get {
				// TransferLocalRef gives the local reference from the field read to GetObject,
				// which takes ownership and releases it, so repeated reads do not pile up JNI
				// local references. A null field yields a zero handle and therefore a null PointF.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("center.Landroid/graphics/PointF;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue needs a raw JNI reference, so a new local reference is made for the
				// managed value. A null value becomes a zero handle, which stores Java null in the
				// field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("center.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees it even if SetValue throws.
					// Local references are a limited per-thread resource, so leaking one on every
					// write could exhaust the table during long loops of updates.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the DrawLabelsProperty
		/// </summary>
		[global::Android.Runtime.Register("drawLabelsProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawLabelsProperty {
			// Returns the SmartPropertyBoolean holder object stored in the Java field. The public
			// DrawLabels property instead calls the Java methods getDrawLabels and setDrawLabels
			// and works with a plain bool.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawLabelsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Setting replaces the holder object in the field as a whole. It uses the same
				// local-reference create-and-delete sequence as the Center setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("drawLabelsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the HeightProperty
		/// </summary>
		[global::Android.Runtime.Register("heightProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat HeightProperty {
			get {
				// The suffix "Lcom/scichart/core/framework/SmartPropertyFloat;" must match the
				// Java field's declared type exactly. If it does not, the JNI field lookup fails
				// at run time rather than at build time.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("heightProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("heightProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the HeightSizingModeProperty
		/// </summary>
		[global::Android.Runtime.Register("heightSizingModeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty HeightSizingModeProperty {
			get {
				// This field is typed as the plain SmartProperty, not as the boolean or float
				// variant. The public HeightSizingMode property exchanges a SizingMode through
				// separate Java getter and setter methods.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("heightSizingModeProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("heightSizingModeProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the IsSelectedProperty
		/// </summary>
		[global::Android.Runtime.Register("isSelectedProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyBoolean IsSelectedProperty {
			get {
				// IsSelectedProperty and IsVisibleProperty share the SmartPropertyBoolean type but
				// name different Java fields. Adding another such field means changing the
				// Register name and both key strings together.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the IsVisibleProperty
		/// </summary>
		[global::Android.Runtime.Register("isVisibleProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyBoolean IsVisibleProperty {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("isVisibleProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isVisibleProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the OuterRadius
		/// </summary>
		[global::Android.Runtime.Register("outerRadius")]
		protected float OuterRadius {
			get {
				// The "F" signature marks a primitive float field. It is read and written by
				// value, with no JNI reference to create or release, unlike the object-typed
				// fields in this class.
				return _members.InstanceFields.GetSingleValue ("outerRadius.F", this);
			}
			set {
				// Writes straight into the Java field. No Java setter method is invoked by this
				// write.
				_members.InstanceFields.SetValue ("outerRadius.F", this, value);
			}
		}

		/// <summary>
		/// Gets or Sets the ScaleProperty
		/// </summary>
		[global::Android.Runtime.Register("scaleProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat ScaleProperty {
			get {
				// ScaleProperty, SegmentSpacingProperty, SelectedSegmentOffsetProperty and
				// StartAngleProperty all hold SmartPropertyFloat objects. Each is paired with a
				// public float property that calls a Java getter and setter instead of touching
				// the field.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("scaleProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("scaleProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the SegmentSpacingProperty
		/// </summary>
		[global::Android.Runtime.Register("segmentSpacingProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat SegmentSpacingProperty {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("segmentSpacingProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("segmentSpacingProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the SelectedSegmentOffsetProperty
		/// </summary>
		[global::Android.Runtime.Register("selectedSegmentOffsetProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat SelectedSegmentOffsetProperty {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("selectedSegmentOffsetProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("selectedSegmentOffsetProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the SeriesNameProperty
		/// </summary>
		[global::Android.Runtime.Register("seriesNameProperty")]
		protected global::SciChart.Core.Framework.SmartProperty SeriesNameProperty {
			get {
				// SeriesNameProperty holds a plain SmartProperty. The public SeriesName property
				// exchanges the name as a java.lang.String through getSeriesName and
				// setSeriesName.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("seriesNameProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("seriesNameProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or Sets the StartAngleProperty
		/// </summary>
		[global::Android.Runtime.Register("startAngleProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyFloat StartAngleProperty {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("startAngleProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("startAngleProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Gives the raw JNI handle of the Java class from the shared _members table, for
				// code that needs the class reference rather than an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <inheritdoc/>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets the Java.Interop runtime resolve this type's fields
			// and methods by the name-and-signature keys used throughout.
			get { return _members; }
		}

		/// <inheritdoc/>
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this binding matches. The runtime uses them to tell an instance of this binding
			// apart from a managed subclass when it chooses how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <inheritdoc/>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <inheritdoc/>
		protected PieDonutRenderableSeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Defines the .ctor
		/// </summary>
		/// <param name="currentRenderPassData">The <see cref="SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData"/></param>
		/// <param name="hitProvider">The <see cref="SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider"/></param>
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", "")]
		protected PieDonutRenderableSeriesBase (global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider hitProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java object, for
			// example one that was created from the Java side first. Creating another Java
			// instance here would leave a second, unrelated object, so the constructor returns
			// instead.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// Two argument slots are stack-allocated in the order the JNI constructor
				// signature lists them: render-pass data first, then the hit provider. A null
				// argument becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
				// StartCreateInstance is given this.GetType(). When the real type is a C#
				// subclass, the runtime can create that subclass's Java counterpart instead of the
				// base Java class, so later Java calls can reach the C# overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance runs. Any callback made during the
				// Java constructor into an overridden member can then find this managed object,
				// and TransferLocalRef lets SetHandle take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to call back into isUpdateOfRenderPassDataRequired.
		/// It stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_isUpdateOfRenderPassDataRequired;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method as its connector, and the runtime
		/// looks it up by that name when it registers native methods. Renaming this method without
		/// updating the attribute would break callbacks from Java.
		/// </summary>
		static Delegate GetIsUpdateOfRenderPassDataRequiredHandler ()
		{
			if (cb_isUpdateOfRenderPassDataRequired == null)
				cb_isUpdateOfRenderPassDataRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUpdateOfRenderPassDataRequired);
			return cb_isUpdateOfRenderPassDataRequired;
		}

		static bool n_IsUpdateOfRenderPassDataRequired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the jobject belongs to the JNI call frame, not to this
			// code. GetObject finds or creates the managed peer without freeing that reference.
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a C# override answers the Java caller. With no
			// override, the base getter below forwards the question back into Java.
			return __this.IsUpdateOfRenderPassDataRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets a value indicating whether the render pass data needs an update
		/// </summary>
		protected virtual unsafe bool IsUpdateOfRenderPassDataRequired {
			[global::Android.Runtime.Register ("isUpdateOfRenderPassDataRequired", "()Z", "GetIsUpdateOfRenderPassDataRequiredHandler")]
			get {
				// The key's "()Z" means no arguments and a boolean result. Virtual invocation lets
				// a Java subclass override answer. When this object is a managed subclass, the
				// runtime targets the Java base method, so an override that calls base does not
				// loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUpdateOfRenderPassDataRequired.()Z", this, null);
			}
		}

		static Delegate cb_isValidForDrawing;
#pragma warning disable 0169
		static Delegate GetIsValidForDrawingHandler ()
		{
			if (cb_isValidForDrawing == null)
				cb_isValidForDrawing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidForDrawing);
			return cb_isValidForDrawing;
		}

		static bool n_IsValidForDrawing (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A C# override of IsValidForDrawing decides the boolean returned to the Java caller.
			// Any exception thrown there goes through the wrapper made by CreateDelegate.
			return __this.IsValidForDrawing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets a value indicating whether the series is valid for drawing
		/// </summary>
		public virtual unsafe bool IsValidForDrawing {
			[global::Android.Runtime.Register ("isValidForDrawing", "()Z", "GetIsValidForDrawingHandler")]
			get {
				// Unlike the protected IsUpdateOfRenderPassDataRequired, this property is public,
				// but it uses the same virtual "()Z" dispatch.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValidForDrawing.()Z", this, null);
			}
		}

		static Delegate cb_isValidForUpdate;
#pragma warning disable 0169
		static Delegate GetIsValidForUpdateHandler ()
		{
			if (cb_isValidForUpdate == null)
				cb_isValidForUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidForUpdate);
			return cb_isValidForUpdate;
		}

		static bool n_IsValidForUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's isValidForUpdate question to the managed property, so a C# override
			// supplies the result.
			return __this.IsValidForUpdate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets a value indicating whether the series is valid for update
		/// </summary>
		public virtual unsafe bool IsValidForUpdate {
			[global::Android.Runtime.Register ("isValidForUpdate", "()Z", "GetIsValidForUpdateHandler")]
			get {
				// Without a C# override, this reaches the Java isValidForUpdate method through
				// virtual dispatch.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValidForUpdate.()Z", this, null);
			}
		}

		/// <summary>
		/// Adds the IsSelectedChangeListener
		/// </summary>
		/// <param name="listener">The <see cref="IPieRenderableSeriesChangeListener"/></param>
		[global::Android.Runtime.Register ("addIsSelectedChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V", "")]
		public unsafe void AddIsSelectedChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener listener)
		{
			// The key joins the Java method name and its signature. The interface in the signature
			// is spelled PieRenderableSeriesChangeListener, the Java name, not the C#
			// IPieRenderableSeriesChangeListener, so the string must keep the Java spelling.
			const string __id = "addIsSelectedChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to get its handle. A listener that is not a
			// Java.Lang.Object throws InvalidCastException here, and a null listener reaches Java
			// as null.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Nonvirtual invocation always runs the Java base class's addIsSelectedChangeListener,
			// even when a Java subclass overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Adds the IsVisibleChangeListener
		/// </summary>
		/// <param name="listener">The <see cref="IPieRenderableSeriesChangeListener"/></param>
		[global::Android.Runtime.Register ("addIsVisibleChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V", "")]
		public unsafe void AddIsVisibleChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener listener)
		{
			const string __id = "addIsVisibleChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Like the selection variant, this calls the Java base method nonvirtually. The
			// IsVisibleChange event uses it to register its implementor.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the one-argument animate overload. The _J suffix comes from the JNI
		/// signature "(J)V": a long duration and no result.
		/// </summary>
		static Delegate cb_animate_J;
#pragma warning disable 0169
		static Delegate GetAnimate_JHandler ()
		{
			if (cb_animate_J == null)
				cb_animate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Animate_J);
			return cb_animate_J;
		}

		static void n_Animate_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java supplies the duration as a JNI long, which maps to C# long with no conversion,
			// and the call is routed to the virtual Animate so a C# override runs.
			__this.Animate (duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Animate
		/// </summary>
		/// <param name="duration"></param>
		[global::Android.Runtime.Register ("animate", "(J)V", "GetAnimate_JHandler")]
		public virtual unsafe void Animate (long duration)
		{
			const string __id = "animate.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The duration is passed unchanged; nothing here scales or checks it.
			__args [0] = new JniArgumentValue (duration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The two animate overloads share a Java name and differ only by signature, for example
		/// "(J)V" versus "(JLandroid/animation/TimeInterpolator;)V". Each overload therefore keeps
		/// its own delegate cache and handler name.
		/// </summary>
		static Delegate cb_animate_JLandroid_animation_TimeInterpolator_;
#pragma warning disable 0169
		static Delegate GetAnimate_JLandroid_animation_TimeInterpolator_Handler ()
		{
			if (cb_animate_JLandroid_animation_TimeInterpolator_ == null)
				cb_animate_JLandroid_animation_TimeInterpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_Animate_JLandroid_animation_TimeInterpolator_);
			return cb_animate_JLandroid_animation_TimeInterpolator_;
		}

		static void n_Animate_JLandroid_animation_TimeInterpolator_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_interpolator)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interpolator arrives as a raw jobject and is wrapped as ITimeInterpolator. A
			// zero jobject becomes a null interpolator.
			global::Android.Animation.ITimeInterpolator interpolator = global::Java.Lang.Object.GetObject<global::Android.Animation.ITimeInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.Animate (duration, interpolator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Animate
		/// </summary>
		/// <param name="duration"></param>
		/// <param name="interpolator"></param>
		[global::Android.Runtime.Register ("animate", "(JLandroid/animation/TimeInterpolator;)V", "GetAnimate_JLandroid_animation_TimeInterpolator_Handler")]
		public virtual unsafe void Animate (long duration, global::Android.Animation.ITimeInterpolator interpolator)
		{
			const string __id = "animate.(JLandroid/animation/TimeInterpolator;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (duration);
			// The argument order, duration first and interpolator second, must match the
			// signature. A null interpolator is sent as Java null.
			__args [1] = new JniArgumentValue ((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The theme provider is wrapped without taking ownership of the caller's reference
			// before it is handed to the managed ApplyThemeProvider.
			global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// ApplyThemeProvider
		/// </summary>
		/// <param name="themeProvider"></param>
		[global::Android.Runtime.Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			// Virtual dispatch lets a Java subclass override applyThemeProvider take effect when
			// no C# override intervenes.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The service container is wrapped as the bound IServiceContainer interface so that a
			// C# override of AttachTo receives a managed object.
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		/// <summary>
		/// AttachTo
		/// </summary>
		/// <param name="services"></param>
		[global::Android.Runtime.Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// The container handle is passed unchanged. Attaching and storing services happen in
			// Java, and the Services property reads the container back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			// Detach takes no arguments, so its callback signature carries only the JNI
			// environment and the instance.
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Detach
		/// </summary>
		[global::Android.Runtime.Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			// A null argument array is passed because "()V" has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_disposeCachedData;
#pragma warning disable 0169
		static Delegate GetDisposeCachedDataHandler ()
		{
			if (cb_disposeCachedData == null)
				cb_disposeCachedData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisposeCachedData);
			return cb_disposeCachedData;
		}

		static void n_DisposeCachedData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Although DisposeCachedData is protected in C#, its connector is still registered, so
			// Java calls reach a C# override.
			__this.DisposeCachedData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// DisposeCachedData
		/// </summary>
		[global::Android.Runtime.Register ("disposeCachedData", "()V", "GetDisposeCachedDataHandler")]
		protected virtual unsafe void DisposeCachedData ()
		{
			const string __id = "disposeCachedData.()V";
			// With no override, this invokes the Java disposeCachedData through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Hit test method of provided x,y in PieHitTestInfo result param
		/// </summary>
		/// <param name="hitTestResult"></param>
		/// <param name="x"></param>
		/// <param name="y"></param>
		[global::Android.Runtime.Register ("hitTest", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V", "")]
		public unsafe void HitTest (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestResult, float x, float y)
		{
			// In the signature, the two F entries are x and then y as floats, after the
			// PieHitTestInfo argument. The return is void, so any result is left in the
			// hitTestResult object passed in.
			const string __id = "hitTest.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// PieHitTestInfo is a bound class rather than an interface, so its Handle is read
			// directly with no cast.
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : hitTestResult.Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Gets the Context
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// The getter runs nonvirtually, so it returns what the Java base getContext
				// produces. GetObject takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets the CurrentRenderPassData
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData CurrentRenderPassData {
			[global::Android.Runtime.Register ("getCurrentRenderPassData", "()Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;", "GetGetCurrentRenderPassDataHandler")]
			get {
				const string __id = "getCurrentRenderPassData.()Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;";
				// Wraps whatever render-pass data object Java currently returns as the bound
				// interface. A zero result gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the callback that lets Java call the abstract InternalDraw.
		/// </summary>
		static Delegate cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
#pragma warning disable 0169
		static Delegate GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler ()
		{
			if (cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ == null)
				cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_);
			return cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
		}

		static void n_InternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_renderPassData)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The canvas and render-pass data jobjects are wrapped without transfer, because the
			// JNI call frame owns those references.
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			// Within this class, the abstract InternalDraw is reached only through this callback.
			// Java calls internalDraw, and the callback forwards the canvas and render-pass data
			// to the C# subclass's implementation.
			__this.InternalDraw (canvas, renderPassData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Defines the SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase.internalDraw
		/// </summary>
		/// <param name="canvas">The <see cref="global::Android.Graphics.Canvas"/></param>
		/// <param name="renderPassData">The <see cref="global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData"/></param>
		[global::Android.Runtime.Register ("internalDraw", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V", "GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler")]
		protected abstract void InternalDraw (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassData);

		static Delegate cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
#pragma warning disable 0169
		static Delegate GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler ()
		{
			if (cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ == null)
				cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_);
			return cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
		}

		static void n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderPassDataToUpdate)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassDataToUpdate = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData> (native_renderPassDataToUpdate, JniHandleOwnership.DoNotTransfer);
			// Forwards the object to be updated to the virtual InternalUpdateRenderPassData, so a
			// C# override can fill it in.
			__this.InternalUpdateRenderPassData (renderPassDataToUpdate);
		}
#pragma warning restore 0169

		/// <summary>
		/// InternalUpdateRenderPassData
		/// </summary>
		/// <param name="renderPassDataToUpdate"></param>
		[global::Android.Runtime.Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler")]
		protected virtual unsafe void InternalUpdateRenderPassData (global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassDataToUpdate)
		{
			const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
			// Without a C# override, the update is done by the Java internalUpdateRenderPassData,
			// reached by virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Gets the IsAttached
		/// </summary>
		public unsafe bool IsAttached {
			[global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				// Nonvirtual "()Z" call to the Java base isAttached; this property is not virtual
				// and has no Java callback path here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_invalidateElement;
#pragma warning disable 0169
		static Delegate GetInvalidateElementHandler ()
		{
			if (cb_invalidateElement == null)
				cb_invalidateElement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateElement);
			return cb_invalidateElement;
		}

		static void n_InvalidateElement (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's invalidateElement call to the virtual C# method so that a managed
			// override runs.
			__this.InvalidateElement ();
		}
#pragma warning restore 0169

		/// <summary>
		/// InvalidateElement
		/// </summary>
		[global::Android.Runtime.Register ("invalidateElement", "()V", "GetInvalidateElementHandler")]
		public virtual unsafe void InvalidateElement ()
		{
			const string __id = "invalidateElement.()V";
			// No arguments, so null stands for the argument array. Virtual dispatch reaches the
			// Java invalidateElement when nothing overrides it.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_invalidateLayout;
#pragma warning disable 0169
		static Delegate GetInvalidateLayoutHandler ()
		{
			if (cb_invalidateLayout == null)
				cb_invalidateLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateLayout);
			return cb_invalidateLayout;
		}

		static void n_InvalidateLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InvalidateLayout follows the same callback route as InvalidateElement but targets
			// the Java invalidateLayout method.
			__this.InvalidateLayout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// InvalidateLayout
		/// </summary>
		[global::Android.Runtime.Register ("invalidateLayout", "()V", "GetInvalidateLayoutHandler")]
		public virtual unsafe void InvalidateLayout ()
		{
			const string __id = "invalidateLayout.()V";
			// Without a C# override, this runs the Java invalidateLayout through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Draws the series onto the canvas
		/// </summary>
		/// <param name="canvas">The <see cref="global::Android.Graphics.Canvas"/></param>
		[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;)V", "")]
		public unsafe void OnDraw (global::Android.Graphics.Canvas canvas)
		{
			// Unlike InternalDraw, OnDraw is neither virtual nor tied to a callback handler, so a
			// C# subclass cannot override it. It always runs the Java base onDraw on the given
			// canvas.
			const string __id = "onDraw.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null canvas is sent to Java as null.
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Removes the listener
		/// </summary>
		/// <param name="listener">The <see cref="IPieRenderableSeriesChangeListener"/></param>
		[global::Android.Runtime.Register ("removeIsSelectedChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V", "")]
		public unsafe void RemoveIsSelectedChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener listener)
		{
			// The IsSelectedChange event's remove accessor calls this with the implementor it
			// registered earlier.
			const string __id = "removeIsSelectedChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Removes the listener
		/// </summary>
		/// <param name="listener">The <see cref="IPieRenderableSeriesChangeListener"/></param>
		[global::Android.Runtime.Register ("removeIsVisibleChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V", "")]
		public unsafe void RemoveIsVisibleChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener listener)
		{
			const string __id = "removeIsVisibleChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Nonvirtual call to the Java base removeIsVisibleChangeListener, mirroring
			// AddIsVisibleChangeListener.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Gets or Sets the DrawLabels
		/// </summary>
		public unsafe bool DrawLabels {
			[global::Android.Runtime.Register ("getDrawLabels", "()Z", "GetGetDrawLabelsHandler")]
			get {
				const string __id = "getDrawLabels.()Z";
				// Reads through the Java getter getDrawLabels, not the drawLabelsProperty field.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDrawLabels", "(Z)V", "GetSetDrawLabels_ZHandler")]
			set {
				const string __id = "setDrawLabels.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// "(Z)V" takes one boolean, which JniArgumentValue converts to a JNI jboolean.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets the HasSegments
		/// </summary>
		public unsafe bool HasSegments {
			[global::Android.Runtime.Register ("hasSegments", "()Z", "GetHasSegmentsHandler")]
			get {
				const string __id = "hasSegments.()Z";
				// Read-only; whether segments exist is decided on the Java side by hasSegments.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Gets or Sets the Height
		/// </summary>
		public unsafe float Height {
			[global::Android.Runtime.Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()F";
				// "()F" returns a float, which is read as a C# float with no conversion.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setHeight", "(F)V", "GetSetHeight_FHandler")]
			set {
				const string __id = "setHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is sent unchanged; no range check is done here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the HeightSizingMode
		/// </summary>
		public unsafe global::SciChart.Charting.SizingMode HeightSizingMode {
			[global::Android.Runtime.Register ("getHeightSizingMode", "()Lcom/scichart/charting/SizingMode;", "GetGetHeightSizingModeHandler")]
			get {
				const string __id = "getHeightSizingMode.()Lcom/scichart/charting/SizingMode;";
				// SizingMode is bound as a Java object class, not as a C# enum, so it is exchanged
				// by handle.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.SizingMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHeightSizingMode", "(Lcom/scichart/charting/SizingMode;)V", "GetSetHeightSizingMode_Lcom_scichart_charting_SizingMode_Handler")]
			set {
				const string __id = "setHeightSizingMode.(Lcom/scichart/charting/SizingMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null SizingMode is sent as Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the IsSelected
		/// </summary>
		public unsafe bool IsSelected {
			[global::Android.Runtime.Register ("getIsSelected", "()Z", "GetGetIsSelectedHandler")]
			get {
				const string __id = "getIsSelected.()Z";
				// Calls the Java base getIsSelected nonvirtually. This is separate from the
				// protected IsSelectedProperty field accessor.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setIsSelected", "(Z)V", "GetSetIsSelected_ZHandler")]
			set {
				const string __id = "setIsSelected.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the IsVisible
		/// </summary>
		public unsafe bool IsVisible {
			[global::Android.Runtime.Register ("getIsVisible", "()Z", "GetGetIsVisibleHandler")]
			get {
				const string __id = "getIsVisible.()Z";
				// Calls the Java base getIsVisible nonvirtually.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setIsVisible", "(Z)V", "GetSetIsVisible_ZHandler")]
			set {
				const string __id = "setIsVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets the ParentSurface
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.ISciPieChartSurface ParentSurface {
			[global::Android.Runtime.Register ("getParentSurface", "()Lcom/scichart/charting/visuals/ISciPieChartSurface;", "GetGetParentSurfaceHandler")]
			get {
				const string __id = "getParentSurface.()Lcom/scichart/charting/visuals/ISciPieChartSurface;";
				// Read-only; wraps the surface object that Java returns as the bound
				// ISciPieChartSurface interface.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciPieChartSurface> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets or Sets the Scale
		/// </summary>
		public unsafe float Scale {
			[global::Android.Runtime.Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				// The Scale getter and setter use the "()F" and "(F)V" signatures and run the Java
				// base methods nonvirtually.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setScale", "(F)V", "GetSetScale_FHandler")]
			set {
				const string __id = "setScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the SegmentSpacing
		/// </summary>
		public unsafe float SegmentSpacing {
			[global::Android.Runtime.Register ("getSegmentSpacing", "()F", "GetGetSegmentSpacingHandler")]
			get {
				const string __id = "getSegmentSpacing.()F";
				// SegmentSpacing uses the same nonvirtual float get and set pair as Scale.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSegmentSpacing", "(F)V", "GetSetSegmentSpacing_FHandler")]
			set {
				const string __id = "setSegmentSpacing.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the SegmentsCollection
		/// </summary>
		public unsafe global::SciChart.Charting.Model.PieSegmentCollection SegmentsCollection {
			[global::Android.Runtime.Register ("getSegmentsCollection", "()Lcom/scichart/charting/model/PieSegmentCollection;", "GetGetSegmentsCollectionHandler")]
			get {
				const string __id = "getSegmentsCollection.()Lcom/scichart/charting/model/PieSegmentCollection;";
				// The returned wrapper refers to the Java collection object that the getter
				// returns, and GetObject owns the local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieSegmentCollection> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSegmentsCollection", "(Lcom/scichart/charting/model/PieSegmentCollection;)V", "GetSetSegmentsCollection_Lcom_scichart_charting_model_PieSegmentCollection_Handler")]
			set {
				const string __id = "setSegmentsCollection.(Lcom/scichart/charting/model/PieSegmentCollection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null collection is sent to Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the SelectedSegmentOffset
		/// </summary>
		public unsafe float SelectedSegmentOffset {
			[global::Android.Runtime.Register ("getSelectedSegmentOffset", "()F", "GetGetSelectedSegmentOffsetHandler")]
			get {
				const string __id = "getSelectedSegmentOffset.()F";
				// SelectedSegmentOffset uses the same nonvirtual float get and set pattern as
				// Scale.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSelectedSegmentOffset", "(F)V", "GetSetSelectedSegmentOffset_FHandler")]
			set {
				const string __id = "setSelectedSegmentOffset.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets the SelectedSegmentsCollection
		/// </summary>
		public unsafe global::SciChart.Charting.Model.PieSegmentCollection SelectedSegmentsCollection {
			[global::Android.Runtime.Register ("getSelectedSegmentsCollection", "()Lcom/scichart/charting/model/PieSegmentCollection;", "GetGetSelectedSegmentsCollectionHandler")]
			get {
				const string __id = "getSelectedSegmentsCollection.()Lcom/scichart/charting/model/PieSegmentCollection;";
				// No setter is bound, so this wrapper cannot replace the selected-segments
				// collection.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieSegmentCollection> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets or Sets the SeriesAnimator
		/// </summary>
		protected unsafe global::SciChart.Charting.Visuals.RenderableSeries.SeriesAnimators.ISeriesAnimator SeriesAnimator {
			[global::Android.Runtime.Register ("getSeriesAnimator", "()Lcom/scichart/charting/visuals/renderableSeries/seriesAnimators/ISeriesAnimator;", "GetGetSeriesAnimatorHandler")]
			get {
				const string __id = "getSeriesAnimator.()Lcom/scichart/charting/visuals/renderableSeries/seriesAnimators/ISeriesAnimator;";
				// Protected accessor for the series animator; calls go straight to the Java base
				// getter and setter.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.SeriesAnimators.ISeriesAnimator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeriesAnimator", "(Lcom/scichart/charting/visuals/renderableSeries/seriesAnimators/ISeriesAnimator;)V", "GetSetSeriesAnimator_Lcom_scichart_charting_visuals_renderableSeries_seriesAnimators_ISeriesAnimator_Handler")]
			set {
				const string __id = "setSeriesAnimator.(Lcom/scichart/charting/visuals/renderableSeries/seriesAnimators/ISeriesAnimator;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the SeriesInfoProvider
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider SeriesInfoProvider {
			[global::Android.Runtime.Register ("getSeriesInfoProvider", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider;", "GetGetSeriesInfoProviderHandler")]
			get {
				const string __id = "getSeriesInfoProvider.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider;";
				// The public SeriesInfoProvider exchanges the provider through Java
				// getSeriesInfoProvider and setSeriesInfoProvider.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeriesInfoProvider", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider;)V", "GetSetSeriesInfoProvider_Lcom_scichart_charting_visuals_renderableSeries_hitTest_IPieSeriesInfoProvider_Handler")]
			set {
				const string __id = "setSeriesInfoProvider.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or Sets the SeriesName
		/// </summary>
		public unsafe string SeriesName {
			[global::Android.Runtime.Register ("getSeriesName", "()Ljava/lang/String;", "GetGetSeriesNameHandler")]
			get {
				const string __id = "getSeriesName.()Ljava/lang/String;";
				// GetString turns the returned java.lang.String into a C# string and releases the
				// local reference; a Java null gives a C# null.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeriesName", "(Ljava/lang/String;)V", "GetSetSeriesName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSeriesName.(Ljava/lang/String;)V";
				// NewString makes a new Java string local reference from the C# value. A null
				// value gives a zero handle, which Java sees as null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The Java string reference is deleted in finally so it does not outlive the
					// call, even if the setter throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets the Services
		/// </summary>
		public unsafe global::SciChart.Core.IServiceContainer Services {
			[global::Android.Runtime.Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
			get {
				const string __id = "getServices.()Lcom/scichart/core/IServiceContainer;";
				// Read-only; the container is supplied on the Java side, for example through
				// AttachTo.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets or Sets the StartAngle
		/// </summary>
		public unsafe float StartAngle {
			[global::Android.Runtime.Register ("getStartAngle", "()F", "GetGetStartAngleHandler")]
			get {
				const string __id = "getStartAngle.()F";
				// StartAngle uses nonvirtual "()F" and "(F)V" calls to the Java base getter and
				// setter.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setStartAngle", "(F)V", "GetSetStartAngle_FHandler")]
			set {
				const string __id = "setStartAngle.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Tries the AttachTo
		/// </summary>
		/// <param name="renderableSeries">The <see cref="IPieRenderableSeries"/></param>
		/// <param name="attachable">The <see cref="global::SciChart.Core.Framework.IAttachable"/></param>
		[global::Android.Runtime.Register ("tryAttachTo", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;Lcom/scichart/core/framework/IAttachable;)V", "")]
		protected static unsafe void TryAttachTo (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries, global::SciChart.Core.Framework.IAttachable attachable)
		{
			// Static method, so it is invoked through StaticMethods with no instance handle.
			const string __id = "tryAttachTo.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;Lcom/scichart/core/framework/IAttachable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			// Both arguments may be null and are then passed to Java as null. Any checks implied
			// by the name happen in Java.
			__args [1] = new JniArgumentValue ((attachable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachable).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Tries the DetachFrom
		/// </summary>
		/// <param name="renderableSeries">The <see cref="IPieRenderableSeries"/></param>
		/// <param name="attachable">The <see cref="global::SciChart.Core.Framework.IAttachable"/></param>
		[global::Android.Runtime.Register ("tryDetachFrom", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;Lcom/scichart/core/framework/IAttachable;)V", "")]
		protected static unsafe void TryDetachFrom (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries, global::SciChart.Core.Framework.IAttachable attachable)
		{
			const string __id = "tryDetachFrom.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;Lcom/scichart/core/framework/IAttachable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			__args [1] = new JniArgumentValue ((attachable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachable).Handle);
			// Mirrors TryAttachTo with the same two arguments, calling the Java static
			// tryDetachFrom.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		static Delegate cb_updateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_;
#pragma warning disable 0169
		static Delegate GetUpdateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_Handler ()
		{
			if (cb_updateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_ == null)
				cb_updateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_);
			return cb_updateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_;
		}

		static void n_UpdateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pieChartLayoutState)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The layout state arrives as a jobject and is wrapped without transfer before it is
			// handed to the virtual UpdateLayoutPassData.
			global::SciChart.Charting.Visuals.PieChartLayoutState pieChartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PieChartLayoutState> (native_pieChartLayoutState, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLayoutPassData (pieChartLayoutState);
		}
#pragma warning restore 0169

		/// <summary>
		/// UpdateLayoutPassData
		/// </summary>
		/// <param name="pieChartLayoutState"></param>
		[global::Android.Runtime.Register ("updateLayoutPassData", "(Lcom/scichart/charting/visuals/PieChartLayoutState;)V", "GetUpdateLayoutPassData_Lcom_scichart_charting_visuals_PieChartLayoutState_Handler")]
		public virtual unsafe void UpdateLayoutPassData (global::SciChart.Charting.Visuals.PieChartLayoutState pieChartLayoutState)
		{
			const string __id = "updateLayoutPassData.(Lcom/scichart/charting/visuals/PieChartLayoutState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// PieChartLayoutState is a bound class, so its Handle is read directly. Virtual
			// dispatch then reaches any Java override.
			__args [0] = new JniArgumentValue ((pieChartLayoutState == null) ? IntPtr.Zero : pieChartLayoutState.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the single listener implementor behind the IsSelectedChange event. It
		/// stays null until the first handler is added.
		/// </summary>
		private global::System.WeakReference weak_implementor_AddIsSelectedChangeListener;

		public event global::System.EventHandler<PieRenderableSeriesChangeEventArgs> IsSelectedChange {
			add {
				// On the first subscription, EventHelper builds an implementor, registers it once
				// through AddIsSelectedChangeListener, and stores it in the weak field. Later
				// subscriptions only add their delegate to that implementor's Handler, so Java
				// sees one listener however many C# handlers there are.
				global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor>(
						ref weak_implementor_AddIsSelectedChangeListener,
						__CreateIPieRenderableSeriesChangeListenerImplementor,
						AddIsSelectedChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing takes the delegate off the implementor. When __IsEmpty reports no
				// handlers left, the implementor is unregistered through
				// RemoveIsSelectedChangeListener and the field is cleared. Example: add h1, add
				// h2, remove h1 keeps the listener registered; removing h2 unregisters it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor>(
						ref weak_implementor_AddIsSelectedChangeListener,
						global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor.__IsEmpty,
						v => RemoveIsSelectedChangeListener (v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// A separate weak field for visibility keeps selection and visibility handlers on
		/// different implementors, each registered with its own Java listener method.
		/// </summary>
		private global::System.WeakReference weak_implementor_AddIsVisibleChangeListener;

		public event global::System.EventHandler<PieRenderableSeriesChangeEventArgs> IsVisibleChange {
			add {
				// Uses the same first-subscription registration as IsSelectedChange, but through
				// AddIsVisibleChangeListener.
				global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor>(
						ref weak_implementor_AddIsVisibleChangeListener,
						__CreateIPieRenderableSeriesChangeListenerImplementor,
						AddIsVisibleChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Unregisters through RemoveIsVisibleChangeListener once the visibility
				// implementor has no handlers left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor>(
						ref weak_implementor_AddIsVisibleChangeListener,
						global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor.__IsEmpty,
						v => RemoveIsVisibleChangeListener (v),
						__h => __h.Handler -= value);
			}
		}

		private global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor __CreateIPieRenderableSeriesChangeListenerImplementor ()
		{
			// Each call builds a new implementor bound to this series. EventHelper calls it only
			// when no live implementor is stored.
			return new global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeriesChangeListenerImplementor (this);
		}
		/// <summary>
		/// Shared per-type table keyed by the Java class name and this managed type. Every field
		/// key, method key, class_ref and threshold property here resolves through it, and as a
		/// static readonly field it is initialised before its first use.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieDonutRenderableSeriesBase", typeof (global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase));
	}
}
