/*
 * Exposes the Java class com/scichart/charting/modifiers/behaviors/ModifierBehavior to C# over
 * JNI. Every property and method forwards to the matching Java member through _members, the
 * JniPeerMembers shared by the class. The protected properties read and write Java instance fields
 * directly, using field IDs looked up once and then cached. Overridable methods work in both
 * directions: a C# call invokes the Java method virtually, and a Java call reaches a C# override
 * through a static Get...Handler that builds and caches a delegate to an n_ method, which wraps
 * the raw handles and calls the managed member. Members invoked non-virtually always run the Java
 * base code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	/// <summary>
	/// The class is abstract, so it is only created through a subclass constructor or by wrapping
	/// an existing Java object. The Java type parameter T is bounded by IChartModifier, and in C#
	/// the Modifier property is typed as plain IChartModifier.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/ModifierBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IChartModifier"})]
	public abstract class ModifierBehavior : global::Java.Lang.Object, global::SciChart.Charting.Themes.IThemeable, global::SciChart.Core.Framework.IAttachable {

		// Cached JNI field ID for the Java lastUpdatePoint field. It stays IntPtr.Zero until
		// LastUpdatePoint first runs, and is then reused by every instance.
		static IntPtr lastUpdatePoint_jfieldId;

		// Cached JNI field ID for the Java services field, filled lazily by the Services property
		// in the same way as lastUpdatePoint_jfieldId.
		static IntPtr services_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/field[@name='lastUpdatePoint']"
		[Register ("lastUpdatePoint")]
		protected global::Android.Graphics.PointF LastUpdatePoint {
			// GetObjectField returns a local reference, and TransferLocalRef gives that reference
			// to the returned wrapper so it is released there instead of piling up in the local
			// reference table.
			get {
				// The field lookup against class_ref happens only while the cached ID is still
				// zero; after the first success it is skipped.
				if (lastUpdatePoint_jfieldId == IntPtr.Zero)
					lastUpdatePoint_jfieldId = JNIEnv.GetFieldID (class_ref, "lastUpdatePoint", "Landroid/graphics/PointF;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, lastUpdatePoint_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (lastUpdatePoint_jfieldId == IntPtr.Zero)
					lastUpdatePoint_jfieldId = JNIEnv.GetFieldID (class_ref, "lastUpdatePoint", "Landroid/graphics/PointF;");
				// The setter creates its own local reference to the value. The finally deletes it
				// whether or not SetField throws, so repeated sets do not exhaust JNI local
				// references.
				IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lastUpdatePoint_jfieldId, value_local);
				} finally {
					JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Cached ID for the Java modifier field, whose JNI type is IChartModifier; Modifier uses
		// the same lazy lookup and reference handling as LastUpdatePoint.
		static IntPtr modifier_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/field[@name='modifier']"
		[Register ("modifier")]
		protected global::SciChart.Charting.Modifiers.IChartModifier Modifier {
			get {
				if (modifier_jfieldId == IntPtr.Zero)
					modifier_jfieldId = JNIEnv.GetFieldID (class_ref, "modifier", "Lcom/scichart/charting/modifiers/IChartModifier;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, modifier_jfieldId);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.IChartModifier> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (modifier_jfieldId == IntPtr.Zero)
					modifier_jfieldId = JNIEnv.GetFieldID (class_ref, "modifier", "Lcom/scichart/charting/modifiers/IChartModifier;");
				IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, modifier_jfieldId, value_local);
				} finally {
					JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Cached ID for the Java modifierType field, a java.lang.Class. ModifierType reads and
		// writes the same field that the constructor's modifierType argument is passed to Java
		// for.
		static IntPtr modifierType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/field[@name='modifierType']"
		[Register ("modifierType")]
		protected global::Java.Lang.Class ModifierType {
			get {
				if (modifierType_jfieldId == IntPtr.Zero)
					modifierType_jfieldId = JNIEnv.GetFieldID (class_ref, "modifierType", "Ljava/lang/Class;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, modifierType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (modifierType_jfieldId == IntPtr.Zero)
					modifierType_jfieldId = JNIEnv.GetFieldID (class_ref, "modifierType", "Ljava/lang/Class;");
				IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, modifierType_jfieldId, value_local);
				} finally {
					JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Cached ID for the Java parentSurface field, typed as ISciChartSurface; ParentSurface
		// follows the same get/set pattern.
		static IntPtr parentSurface_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/field[@name='parentSurface']"
		[Register ("parentSurface")]
		protected global::SciChart.Charting.Visuals.ISciChartSurface ParentSurface {
			get {
				if (parentSurface_jfieldId == IntPtr.Zero)
					parentSurface_jfieldId = JNIEnv.GetFieldID (class_ref, "parentSurface", "Lcom/scichart/charting/visuals/ISciChartSurface;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, parentSurface_jfieldId);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (parentSurface_jfieldId == IntPtr.Zero)
					parentSurface_jfieldId = JNIEnv.GetFieldID (class_ref, "parentSurface", "Lcom/scichart/charting/visuals/ISciChartSurface;");
				IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, parentSurface_jfieldId, value_local);
				} finally {
					JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Its field ID cache is services_jfieldId, declared near the top of the class; otherwise
		// it uses the same get/set pattern as the other field properties.
		[Register ("services")]
		protected global::SciChart.Core.AttachableServiceContainer Services {
			get {
				if (services_jfieldId == IntPtr.Zero)
					services_jfieldId = JNIEnv.GetFieldID (class_ref, "services", "Lcom/scichart/core/AttachableServiceContainer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, services_jfieldId);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.AttachableServiceContainer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (services_jfieldId == IntPtr.Zero)
					services_jfieldId = JNIEnv.GetFieldID (class_ref, "services", "Lcom/scichart/core/AttachableServiceContainer;");
				IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, services_jfieldId, value_local);
				} finally {
					JNIEnv.DeleteLocalRef (value_local);
				}
			}
		}

		// Binds this type to the Java class name. All method calls in the class go through it, as
		// do field lookups through class_ref. ModifierBehaviorInvoker declares its own _members,
		// which hides this one.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/ModifierBehavior", typeof (ModifierBehavior));

		// JNI handle of the Java class, passed to GetFieldID by every field property. It uses new
		// because it hides an inherited member of the same name.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns the class-level _members, so base Java.Lang.Object machinery resolves members
		// against the ModifierBehavior Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		// the Java.Lang.Object base.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object handle without creating a new one. It is used when a Java
		// instance crosses into C#, and it is chained to by ModifierBehaviorInvoker.
		protected ModifierBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The base call passes IntPtr.Zero so no Java object exists yet; the body then creates
		// one.
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe ModifierBehavior (global::Java.Lang.Class modifierType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one java.lang.Class argument, returning void.
			const string __id = "(Ljava/lang/Class;)V";

			// A non-zero handle at this point means the managed object is being built around a
			// Java instance that already exists, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null modifierType is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				// StartCreateInstance receives the runtime type rather than ModifierBehavior, so a
				// C# subclass is created as its own Java peer class. SetHandle binds the new
				// object to this wrapper before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Calls Java isAttached non-virtually, so an override of isAttached in a Java or C#
		// subclass is not reached through this property.
		public unsafe bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Both accessors call the Java getIsEnabled and setIsEnabled methods non-virtually, so
		// they always run the ModifierBehavior Java implementation.
		public unsafe bool IsEnabled {
			[Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler")]
			get {
				const string __id = "getIsEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsEnabled", "(Z)V", "GetSetIsEnabled_ZHandler")]
			set {
				const string __id = "setIsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed as a JNI boolean argument; __args holds exactly one
					// value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Holds the delegate built by GetIsLastPointValidHandler. Keeping it in a static field
		// means the delegate is created once and stays reachable for as long as Java may call back
		// into it.
		static Delegate cb_isLastPointValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='isLastPointValid' and count(parameter)=0]"
		protected virtual unsafe bool IsLastPointValid {
			[Register ("isLastPointValid", "()Z", "GetIsLastPointValidHandler")]
			get {
				const string __id = "isLastPointValid.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Named as the connector in the Register attribute. The runtime calls it to get the
		// delegate that Java's native isLastPointValid dispatches to when a C# subclass overrides
		// the property.
		static Delegate GetIsLastPointValidHandler ()
		{
			if (cb_isLastPointValid == null)
				cb_isLastPointValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastPointValid);
			return cb_isLastPointValid;
		}

		// Entry point from Java. It finds the managed wrapper for the Java object with
		// DoNotTransfer, because the reference belongs to the calling frame, then reads the
		// property, which reaches any C# override.
		static bool n_IsLastPointValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsLastPointValid;
		}

		// Cached delegate for the applyThemeProvider callback, filled once by its Get...Handler.
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null themeProvider goes to Java as a null reference. Otherwise the wrapper's
				// Handle is passed, so the provider must be a Java-backed object.
				__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
				// Virtual invocation means a Java subclass's applyThemeProvider runs if there is
				// one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		// Converts both the this handle and the provider handle with DoNotTransfer, then calls the
		// managed virtual, so a C# override of ApplyThemeProvider receives themes pushed from
		// Java.
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='attachTo' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.modifiers.behaviors.ModifierBehavior'] and parameter[2][@type='com.scichart.charting.modifiers.IChartModifier'] and parameter[3][@type='boolean']]"
		[Register ("attachTo", "(Lcom/scichart/charting/modifiers/behaviors/ModifierBehavior;Lcom/scichart/charting/modifiers/IChartModifier;Z)V", "")]
		public static unsafe void AttachTo (global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior behavior, global::SciChart.Charting.Modifiers.IChartModifier modifier, bool isEnabled)
		{
			// Static and registered with an empty connector, so it cannot be overridden. It calls
			// the Java static attachTo with the behavior, the modifier and the flag.
			const string __id = "attachTo.(Lcom/scichart/charting/modifiers/behaviors/ModifierBehavior;Lcom/scichart/charting/modifiers/IChartModifier;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null behavior or modifier arguments are passed as null references; __args[2]
				// carries isEnabled as a JNI boolean.
				__args [0] = new JniArgumentValue ((behavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
				__args [1] = new JniArgumentValue ((modifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifier).Handle);
				__args [2] = new JniArgumentValue (isEnabled);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Cached delegate for the one-argument attachTo(IServiceContainer) callback; the static
		// three-argument AttachTo has no such delegate.
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Java-to-C# path for attachTo(services). It wraps the container handle as
		// IServiceContainer without taking ownership, then dispatches to the managed virtual
		// AttachTo.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached delegate for the clear callback, built on first request by GetClearHandler.
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		// Called from Java when clear runs on an object whose class is a C# subclass; it forwards
		// to the managed Clear so an override there takes effect.
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for the detach callback, built on first request by GetDetachHandler.
		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		// Java-to-C# path for detach. The wrapper is looked up without taking ownership of
		// native__this, and Detach is then called on it.
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
#pragma warning restore 0169

		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for onBeginUpdate. OnBeginUpdate, OnUpdate and OnEndUpdate share one
		// shape: a PointF and the isMaster flag.
		static Delegate cb_onBeginUpdate_Landroid_graphics_PointF_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='onBeginUpdate' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("onBeginUpdate", "(Landroid/graphics/PointF;Z)V", "GetOnBeginUpdate_Landroid_graphics_PointF_ZHandler")]
		public virtual unsafe void OnBeginUpdate (global::Android.Graphics.PointF point, bool isMaster)
		{
			const string __id = "onBeginUpdate.(Landroid/graphics/PointF;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// __args[0] is the point handle, or IntPtr.Zero for a null point. __args[1] is
				// isMaster as a JNI boolean; both reach Java unchanged.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (isMaster);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnBeginUpdate_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_onBeginUpdate_Landroid_graphics_PointF_Z == null)
				cb_onBeginUpdate_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnBeginUpdate_Landroid_graphics_PointF_Z);
			return cb_onBeginUpdate_Landroid_graphics_PointF_Z;
		}

		// Wraps the Java PointF with DoNotTransfer, because the caller still owns that reference,
		// then calls the managed virtual with isMaster passed through.
		static void n_OnBeginUpdate_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.OnBeginUpdate (point, isMaster);
		}

		// Cached delegate for onEndUpdate, the last of the three update callbacks.
		static Delegate cb_onEndUpdate_Landroid_graphics_PointF_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='onEndUpdate' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("onEndUpdate", "(Landroid/graphics/PointF;Z)V", "GetOnEndUpdate_Landroid_graphics_PointF_ZHandler")]
		public virtual unsafe void OnEndUpdate (global::Android.Graphics.PointF point, bool isMaster)
		{
			const string __id = "onEndUpdate.(Landroid/graphics/PointF;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same two-slot argument layout as OnBeginUpdate: the point handle or IntPtr.Zero,
				// then isMaster.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (isMaster);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnEndUpdate_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_onEndUpdate_Landroid_graphics_PointF_Z == null)
				cb_onEndUpdate_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnEndUpdate_Landroid_graphics_PointF_Z);
			return cb_onEndUpdate_Landroid_graphics_PointF_Z;
		}

		// Java-to-C# path for onEndUpdate. It converts the this and point handles without
		// ownership and forwards both arguments.
		static void n_OnEndUpdate_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.OnEndUpdate (point, isMaster);
		}

		// Cached delegate for onIsEnabledChanged, built by GetOnIsEnabledChanged_ZHandler.
		static Delegate cb_onIsEnabledChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='onIsEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onIsEnabledChanged", "(Z)V", "GetOnIsEnabledChanged_ZHandler")]
		protected virtual unsafe void OnIsEnabledChanged (bool isEnabled)
		{
			const string __id = "onIsEnabledChanged.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnIsEnabledChanged_ZHandler ()
		{
			if (cb_onIsEnabledChanged_Z == null)
				cb_onIsEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnIsEnabledChanged_Z);
			return cb_onIsEnabledChanged_Z;
		}

		// Receives the new flag as a plain bool, so only the this handle needs converting.
		static void n_OnIsEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIsEnabledChanged (isEnabled);
		}

		// Cached delegate for onUpdate, the callback between OnBeginUpdate and OnEndUpdate in the
		// shared PointF/isMaster shape.
		static Delegate cb_onUpdate_Landroid_graphics_PointF_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='onUpdate' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("onUpdate", "(Landroid/graphics/PointF;Z)V", "GetOnUpdate_Landroid_graphics_PointF_ZHandler")]
		public virtual unsafe void OnUpdate (global::Android.Graphics.PointF point, bool isMaster)
		{
			const string __id = "onUpdate.(Landroid/graphics/PointF;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (isMaster);
				// Virtual invocation, so a Java or C# subclass override of onUpdate handles the
				// point.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnUpdate_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_onUpdate_Landroid_graphics_PointF_Z == null)
				cb_onUpdate_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnUpdate_Landroid_graphics_PointF_Z);
			return cb_onUpdate_Landroid_graphics_PointF_Z;
		}

		// Java-to-C# path for onUpdate. It wraps the point without taking ownership and calls the
		// managed override with isMaster.
		static void n_OnUpdate_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdate (point, isMaster);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']/method[@name='resetLastUpdatePoint' and count(parameter)=0]"
		[Register ("resetLastUpdatePoint", "()V", "")]
		protected unsafe void ResetLastUpdatePoint ()
		{
			const string __id = "resetLastUpdatePoint.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
