/*
 * Binds the Java class AnnotationLabel, a TextLabelContainer whose style, axis style and placement
 * are kept in SmartProperty objects and which holds a LineAnnotationWithLabelsBase in its
 * parentAnnotation field. Two static properties read the Java static style-action fields, while
 * protected properties give subclasses direct read and write access to the Java instance fields.
 * The public AxisLabelStyle, LabelPlacement and LabelStyle properties go through the Java getter
 * and setter methods instead. UpdateLabel is the only virtual method: a static JNI callback routes
 * Java calls of updateLabel to the C# override, and the base implementation calls back into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnnotationLabel", DoNotGenerateAcw=true)]
	public class AnnotationLabel : global::SciChart.Charting.Visuals.Annotations.TextLabelContainer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/field[@name='DEFAULT_AXIS_LABEL_STYLE_ACTION']"
		[Register ("DEFAULT_AXIS_LABEL_STYLE_ACTION")]
		public static global::SciChart.Core.Common.IAction1 DefaultAxisLabelStyleAction {
			get {
				const string __id = "DEFAULT_AXIS_LABEL_STYLE_ACTION.Lcom/scichart/core/common/Action1;";
				// Read from the Java static field on every access; the Java type Action1 maps to
				// IAction1, so GetObject returns a managed wrapper implementing that interface, or
				// null if the field is null.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/field[@name='DEFAULT_LABEL_STYLE_ACTION']"
		[Register ("DEFAULT_LABEL_STYLE_ACTION")]
		public static global::SciChart.Core.Common.IAction1 DefaultLabelStyleAction {
			get {
				const string __id = "DEFAULT_LABEL_STYLE_ACTION.Lcom/scichart/core/common/Action1;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/field[@name='axisLabelStyleProperty']"
		[Register ("axisLabelStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty AxisLabelStyleProperty {
			get {
				const string __id = "axisLabelStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				// Returns whatever SmartProperty object the Java field holds at the moment, or
				// null; being protected, it is reachable only from subclasses.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "axisLabelStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				// Setting replaces the SmartProperty object in the field, not the value it
				// carries; the local reference made for it is deleted in finally after SetValue.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/field[@name='labelPlacementSmartProperty']"
		[Register ("labelPlacementSmartProperty")]
		protected global::SciChart.Core.Framework.SmartProperty LabelPlacementSmartProperty {
			get {
				const string __id = "labelPlacementSmartProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "labelPlacementSmartProperty.Lcom/scichart/core/framework/SmartProperty;";
				// Same field write as AxisLabelStyleProperty; only the field name in the id
				// differs, and LabelStyleProperty below follows it too.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/field[@name='labelStyleProperty']"
		[Register ("labelStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty LabelStyleProperty {
			get {
				const string __id = "labelStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "labelStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/field[@name='parentAnnotation']"
		[Register ("parentAnnotation")]
		protected global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase ParentAnnotation {
			get {
				const string __id = "parentAnnotation.Lcom/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the LineAnnotationWithLabelsBase stored in the Java field
				// parentAnnotation; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "parentAnnotation.Lcom/scichart/charting/visuals/annotations/LineAnnotationWithLabelsBase;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal, so a subclass can also wrap an existing Java object,
		/// with transfer deciding whether the peer owns the reference.
		/// </summary>
		protected AnnotationLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches JNI field and method IDs for this Java class; the static fields, instance fields,
		/// constructor, properties and UpdateLabel all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationLabel", typeof (AnnotationLabel));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/constructor[@name='AnnotationLabel' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AnnotationLabel (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the peer is already bound to a Java object, as during activation of a managed
			// subclass created from Java, the constructor returns instead of creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle; how the Java constructor
				// treats it is decided there.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets StartCreateInstance choose the Java class for it,
				// so a C# subclass of AnnotationLabel gets an instance of its own Java wrapper
				// class rather than a plain AnnotationLabel.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// KeepAlive stops the context wrapper from being collected, and its handle
				// released, while the Java constructor may still be using the raw handle taken
				// from it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Holds the delegate handed to JNI for updateLabel; it is built on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_updateLabel;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method through the name given in UpdateLabel's Register
		/// attribute when it registers the native callback.
		/// </summary>
		static Delegate GetUpdateLabelHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_UpdateLabel so that a managed exception from
			// an override is handled at the JNI boundary instead of passing unchecked into the
			// Java caller.
			if (cb_updateLabel == null)
				cb_updateLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateLabel);
			return cb_updateLabel;
		}

		static void n_UpdateLabel (IntPtr jnienv, IntPtr native__this)
		{
			// Java called updateLabel on the Java object of a managed subclass; DoNotTransfer is
			// used because the reference belongs to the JNI caller, and GetObject returns the
			// managed peer for it.
			global::SciChart.Charting.Visuals.Annotations.AnnotationLabel __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a C# override runs; if it calls base.UpdateLabel, the Java
			// implementation runs next.
			__this.UpdateLabel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the protected field properties above, these public properties call Java getter
		/// and setter methods, so any logic in those methods runs on each access.
		/// </summary>
		public unsafe global::SciChart.Core.Common.IAction1 AxisLabelStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='getAxisLabelStyle' and count(parameter)=0]"
			[Register ("getAxisLabelStyle", "()Lcom/scichart/core/common/Action1;", "GetGetAxisLabelStyleHandler")]
			get {
				const string __id = "getAxisLabelStyle.()Lcom/scichart/core/common/Action1;";
				try {
					// Nonvirtual call: this always runs AnnotationLabel's own Java
					// getAxisLabelStyle, even when the Java object's class overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='setAxisLabelStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Action1']]"
			[Register ("setAxisLabelStyle", "(Lcom/scichart/core/common/Action1;)V", "GetSetAxisLabelStyle_Lcom_scichart_core_common_Action1_Handler")]
			set {
				const string __id = "setAxisLabelStyle.(Lcom/scichart/core/common/Action1;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null style is sent as a zero handle, so the Java setter receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until the Java setter has returned, so its
					// handle stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::SciChart.Charting.Visuals.Annotations.LabelPlacement LabelPlacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='getLabelPlacement' and count(parameter)=0]"
			[Register ("getLabelPlacement", "()Lcom/scichart/charting/visuals/annotations/LabelPlacement;", "GetGetLabelPlacementHandler")]
			get {
				const string __id = "getLabelPlacement.()Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='setLabelPlacement' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.annotations.LabelPlacement']]"
			[Register ("setLabelPlacement", "(Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V", "GetSetLabelPlacement_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler")]
			set {
				const string __id = "setLabelPlacement.(Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// LabelPlacement is itself a Java-backed type, so it is passed by handle like
					// the style actions, and null again becomes Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::SciChart.Core.Common.IAction1 LabelStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='getLabelStyle' and count(parameter)=0]"
			[Register ("getLabelStyle", "()Lcom/scichart/core/common/Action1;", "GetGetLabelStyleHandler")]
			get {
				const string __id = "getLabelStyle.()Lcom/scichart/core/common/Action1;";
				try {
					// Same nonvirtual pattern as AxisLabelStyle, reading the Java label style
					// through getLabelStyle.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='setLabelStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Action1']]"
			[Register ("setLabelStyle", "(Lcom/scichart/core/common/Action1;)V", "GetSetLabelStyle_Lcom_scichart_core_common_Action1_Handler")]
			set {
				const string __id = "setLabelStyle.(Lcom/scichart/core/common/Action1;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationLabel']/method[@name='updateLabel' and count(parameter)=0]"
		[Register ("updateLabel", "()V", "GetUpdateLabelHandler")]
		protected virtual unsafe void UpdateLabel ()
		{
			const string __id = "updateLabel.()V";
			try {
				// InvokeVirtualVoidMethod compares this object's runtime type with the type in
				// _members: for a plain AnnotationLabel it dispatches virtually in Java, while for
				// a C# subclass it calls AnnotationLabel's Java updateLabel nonvirtually, so
				// base.UpdateLabel from an override reaches Java without looping back into
				// n_UpdateLabel.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
