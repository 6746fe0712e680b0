/*
 * Exposes a Java text-label view to managed code. Each member forwards through JNI to the Java
 * class bound in _members, so the label's state lives on the Java object and the managed instance
 * holds only its handle. Calls go both ways: managed accessors and methods call Java methods, or
 * read and write Java fields, using a name-plus-signature id. The static n_ callbacks let Java
 * calls reach managed overrides of the virtual methods, and each handler getter builds its
 * delegate once and caches it in the matching cb_ field. The Context constructor binds the Java
 * peer that every other member works through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/TextLabelContainer", DoNotGenerateAcw=true)]
	public class TextLabelContainer : global::SciChart.Charting.Visuals.Layout.RotationLayout, global::SciChart.Charting.Visuals.Annotations.IAnnotationContainer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/field[@name='canEditTextProperty']"
		[Register ("canEditTextProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyBoolean CanEditTextProperty {
			// Reads the Java instance field through its name-plus-signature id. TransferLocalRef
			// hands the returned local reference to the wrapper, which then owns it and releases
			// it, so this getter has nothing to delete.
			get {
				const string __id = "canEditTextProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes a wrapper into the Java field. ToLocalJniHandle makes a new local reference
			// that this setter owns, so the finally deletes it even when SetValue throws. Deleting
			// a local reference does not affect the object the Java field now points to.
			set {
				const string __id = "canEditTextProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/field[@name='fontStyleProperty']"
		[Register ("fontStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty FontStyleProperty {
			// Same field access as CanEditTextProperty, for the font style field: the getter wraps
			// and releases the returned local reference, and the setter creates its own and
			// deletes it.
			get {
				const string __id = "fontStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "fontStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/field[@name='textGravityProperty']"
		[Register ("textGravityProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyInteger TextGravityProperty {
			// Same field access as CanEditTextProperty, for the text gravity field, whose wrapper
			// type is SmartPropertyInteger.
			get {
				const string __id = "textGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "textGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/field[@name='textProperty']"
		[Register ("textProperty")]
		protected global::SciChart.Core.Framework.SmartProperty TextProperty {
			// Same field access as CanEditTextProperty, for the text field.
			get {
				const string __id = "textProperty.Lcom/scichart/core/framework/SmartProperty;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "textProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class held by _members. The new keyword hides the base class's
		/// member of the same name, so lookups through this type resolve to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached applyThemeProvider callback delegate, null until its handler getter first runs.
		/// </summary>
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ApplyThemeProvider, so it is reached
		/// by that name and not by a direct call. The null check builds the wrapped delegate once
		/// and later calls reuse it.
		/// </summary>
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		/// <summary>
		/// Entry point when Java calls applyThemeProvider on an object with a managed peer. Both
		/// handles belong to the Java caller, so DoNotTransfer leaves them unreleased. The call
		/// goes through the virtual ApplyThemeProvider so that a managed override runs.
		/// </summary>
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Themes.IThemeProvider p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports this binding's Java class to the base wrapper; ThresholdType below reports the
		/// matching managed type, which the base compares with the instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument says whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected TextLabelContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type. Every field id, method id and class
		/// handle in this type is resolved through it, keyed by the name-plus-signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/TextLabelContainer", typeof (TextLabelContainer));
		/// <summary>
		/// Cached delegate for attachTo callbacks, built once by the getter below in the same way
		/// as the applyThemeProvider one.
		/// </summary>
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Java-to-managed entry for attachTo. The this handle and the services handle are
		/// borrowed, and the call dispatches to the virtual AttachTo.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer p0 = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for detach callbacks. Its callback takes only the borrowed this handle
		/// because detach has no arguments.
		/// </summary>
		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Wraps the borrowed this handle and runs the virtual Detach, so a managed override
		/// handles a Java-side detach call.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for invalidateElement callbacks, created on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_invalidateElement;
#pragma warning disable 0169
		static Delegate GetInvalidateElementHandler ()
		{
			if (cb_invalidateElement == null)
				cb_invalidateElement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateElement);
			return cb_invalidateElement;
		}

		/// <summary>
		/// Java-to-managed entry for invalidateElement, dispatching to the virtual
		/// InvalidateElement.
		/// </summary>
		static void n_InvalidateElement (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateElement ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for makeInvisible callbacks.
		/// </summary>
		static Delegate cb_makeInvisible;
#pragma warning disable 0169
		static Delegate GetMakeInvisibleHandler ()
		{
			if (cb_makeInvisible == null)
				cb_makeInvisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MakeInvisible);
			return cb_makeInvisible;
		}

		/// <summary>
		/// Java-to-managed entry for makeInvisible, dispatching to the virtual MakeInvisible.
		/// </summary>
		static void n_MakeInvisible (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MakeInvisible ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for makeVisible callbacks.
		/// </summary>
		static Delegate cb_makeVisible;
#pragma warning disable 0169
		static Delegate GetMakeVisibleHandler ()
		{
			if (cb_makeVisible == null)
				cb_makeVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MakeVisible);
			return cb_makeVisible;
		}

		/// <summary>
		/// Java-to-managed entry for makeVisible, dispatching to the virtual MakeVisible.
		/// </summary>
		static void n_MakeVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MakeVisible ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onAnnotationSelected callbacks.
		/// </summary>
		static Delegate cb_onAnnotationSelected;
#pragma warning disable 0169
		static Delegate GetOnAnnotationSelectedHandler ()
		{
			if (cb_onAnnotationSelected == null)
				cb_onAnnotationSelected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAnnotationSelected);
			return cb_onAnnotationSelected;
		}

		/// <summary>
		/// Java-to-managed entry for onAnnotationSelected, so a managed override sees selection
		/// calls made from Java.
		/// </summary>
		static void n_OnAnnotationSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAnnotationSelected ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onAnnotationUnselected callbacks.
		/// </summary>
		static Delegate cb_onAnnotationUnselected;
#pragma warning disable 0169
		static Delegate GetOnAnnotationUnselectedHandler ()
		{
			if (cb_onAnnotationUnselected == null)
				cb_onAnnotationUnselected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAnnotationUnselected);
			return cb_onAnnotationUnselected;
		}

		/// <summary>
		/// Java-to-managed entry for onAnnotationUnselected, dispatching to the virtual
		/// OnAnnotationUnselected.
		/// </summary>
		static void n_OnAnnotationUnselected (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Annotations.TextLabelContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.TextLabelContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAnnotationUnselected ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes _members so that the base-class JNI helpers resolve ids against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/constructor[@name='TextLabelContainer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TextLabelContainer (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object was already bound to this wrapper during
			// construction. Creating another would leave that one unused, so the constructor
			// returns instead.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack. A null context is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass map to its own Java class.
				// SetHandle binds the new object and takes over the local reference, and
				// FinishCreateInstance completes construction with the same context argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java calls have used its handle,
				// so it cannot be collected in the middle of the call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='getCanEditText' and count(parameter)=0]"
		public unsafe bool CanEditText {
			// Calls getCanEditText nonvirtually, meaning this class's Java implementation runs
			// even when a Java subclass overrides the getter.
			[Register ("getCanEditText", "()Z", "GetGetCanEditTextHandler")]
			get {
				const string __id = "getCanEditText.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Nonvirtual call to the Java setter. The bool goes in a one-slot argument array on
			// the stack.
			[Register ("setCanEditText", "(Z)V", "GetSetCanEditText_ZHandler")]
			set {
				const string __id = "setCanEditText.(Z)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='getFontStyle' and count(parameter)=0]"
		public unsafe global::SciChart.Drawing.Common.FontStyle FontStyle {
			// Wraps the returned Java FontStyle and takes ownership of its local reference. A null
			// result from Java gives a null wrapper.
			[Register ("getFontStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetFontStyleHandler")]
			get {
				const string __id = "getFontStyle.()Lcom/scichart/drawing/common/FontStyle;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null value is sent to Java as a null reference. The KeepAlive in the finally holds
			// value's wrapper until the call returns, so its handle stays valid throughout.
			[Register ("setFontStyle", "(Lcom/scichart/drawing/common/FontStyle;)V", "GetSetFontStyle_Lcom_scichart_drawing_common_FontStyle_Handler")]
			set {
				const string __id = "setFontStyle.(Lcom/scichart/drawing/common/FontStyle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='isAttached' and count(parameter)=0]"
		public unsafe bool IsAttached {
			// Read-only here. AttachTo and Detach are the managed calls that forward to the Java
			// attach and detach methods.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='getServices' and count(parameter)=0]"
		public unsafe global::SciChart.Core.IServiceContainer Services {
			// Wraps the Java service container and takes ownership of the returned local
			// reference.
			[Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
			get {
				const string __id = "getServices.()Lcom/scichart/core/IServiceContainer;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='getText' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence TextFormatted {
			// The label text as a Java CharSequence wrapper. Text below converts it to and from a
			// managed string.
			[Register ("getText", "()Ljava/lang/CharSequence;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/CharSequence;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// CharSequence.ToLocalJniHandle makes a local reference for value, which the finally
			// deletes after the call. KeepAlive covers the managed value until then.
			[Register ("setText", "(Ljava/lang/CharSequence;)V", "GetSetText_Ljava_lang_CharSequence_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/CharSequence;)V";

				var native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		public string Text {
			get {
				// A null from Java gives null. TextFormatted is read twice here, and each read is
				// a separate JNI call.
				return TextFormatted == null ? null : TextFormatted.ToString ();
			}
			set {
				// Wraps the managed string in a Java String for the setter, then disposes that
				// wrapper at once; disposing releases only the managed wrapper's reference. A null
				// value passes through as a null CharSequence.
				var jls = value == null ? null : new global::Java.Lang.String (value);
				TextFormatted = jls;
				if (jls != null) ((global::Java.Lang.Object) jls).Dispose ();
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='getTextGravity' and count(parameter)=0]"
		public unsafe int TextGravity {
			// Plain int read through a nonvirtual JNI call. The meaning of its values is set by
			// the Java side.
			[Register ("getTextGravity", "()I", "GetGetTextGravityHandler")]
			get {
				const string __id = "getTextGravity.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Nonvirtual setter; the int is passed unchanged in a one-slot argument array.
			[Register ("setTextGravity", "(I)V", "GetSetTextGravity_IHandler")]
			set {
				const string __id = "setTextGravity.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			// Unlike the property accessors, the methods from here on use virtual dispatch, so a
			// Java override runs. Java-side calls reach a managed override through
			// n_ApplyThemeProvider.
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null themeProvider is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the theme provider wrapper until the JNI call has finished with its
				// handle.
				GC.KeepAlive (themeProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			// Forwards the container to Java attachTo using virtual dispatch. A null services is
			// sent as a Java null, and KeepAlive holds the wrapper until the call returns.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (services);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			// Virtual call to Java detach with no arguments, so the args pointer is null.
			const string __id = "detach.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='invalidateElement' and count(parameter)=0]"
		[Register ("invalidateElement", "()V", "GetInvalidateElementHandler")]
		public virtual unsafe void InvalidateElement ()
		{
			// Virtual call to Java invalidateElement with no arguments.
			const string __id = "invalidateElement.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='makeInvisible' and count(parameter)=0]"
		[Register ("makeInvisible", "()V", "GetMakeInvisibleHandler")]
		public virtual unsafe void MakeInvisible ()
		{
			// Virtual call to Java makeInvisible; a Java override, if present, runs instead.
			const string __id = "makeInvisible.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='makeVisible' and count(parameter)=0]"
		[Register ("makeVisible", "()V", "GetMakeVisibleHandler")]
		public virtual unsafe void MakeVisible ()
		{
			// Virtual call to Java makeVisible with no arguments.
			const string __id = "makeVisible.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='onAnnotationSelected' and count(parameter)=0]"
		[Register ("onAnnotationSelected", "()V", "GetOnAnnotationSelectedHandler")]
		public virtual unsafe void OnAnnotationSelected ()
		{
			// Virtual call to Java onAnnotationSelected; Java-side calls come back through
			// n_OnAnnotationSelected.
			const string __id = "onAnnotationSelected.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='TextLabelContainer']/method[@name='onAnnotationUnselected' and count(parameter)=0]"
		[Register ("onAnnotationUnselected", "()V", "GetOnAnnotationUnselectedHandler")]
		public virtual unsafe void OnAnnotationUnselected ()
		{
			// Virtual call to Java onAnnotationUnselected with no arguments.
			const string __id = "onAnnotationUnselected.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
