/*
 * Exposes a Java pie-chart modifier behaviour to C#: its protected fields become properties that
 * read and write the Java fields directly, and its methods forward to Java through JNI. Members
 * registered with a handler can be overridden in C#: Java calls the static n_ callbacks, which
 * look up the managed peer and invoke the virtual member, so the override runs. The calls visible
 * here cover attaching to a services container or a modifier, begin, update and end with a point
 * and a master flag, enable changes, clearing and detaching. The field values live in the Java
 * object, and an instance comes either from the protected constructor with a Java Class or from
 * wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']"
	[Register ("com/scichart/charting/modifiers/behaviors/PieChartModifierBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IPieChartModifier"})]
	public abstract class PieChartModifierBehavior : global::Java.Lang.Object, global::SciChart.Core.Framework.IAttachable, global::Android.Runtime.IJavaObject, global::System.IDisposable {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/field[@name='lastUpdatePoint']"
		[Register ("lastUpdatePoint")]
		protected global::Android.Graphics.PointF LastUpdatePoint {
			// Each read fetches the Java field again and wraps the returned local reference;
			// TransferLocalRef gives that reference to the wrapper to release, so no local
			// reference is left behind per read and nothing is cached on the managed side.
			get {
				const string __id = "lastUpdatePoint.Landroid/graphics/PointF;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lastUpdatePoint.Landroid/graphics/PointF;";
				// A temporary local reference is made only for the SetValue call; once stored, the
				// Java field holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the temporary reference is freed even when SetValue
					// throws; without it, repeated writes would keep filling the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/field[@name='modifier']"
		[Register ("modifier")]
		protected global::SciChart.Charting.Modifiers.IPieChartModifier Modifier {
			// Same read pattern as LastUpdatePoint: each access wraps the current Java field
			// value, so a change made by Java is seen on the next read.
			get {
				const string __id = "modifier.Lcom/scichart/charting/modifiers/IPieChartModifier;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.IPieChartModifier> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "modifier.Lcom/scichart/charting/modifiers/IPieChartModifier;";
				// Same write pattern as LastUpdatePoint: a short-lived local reference, stored and
				// then deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/field[@name='modifierType']"
		[Register ("modifierType")]
		protected global::Java.Lang.Class ModifierType {
			// Typed as a raw java.lang.Class; the Java type parameter T is not expressed in C#, so
			// nothing on this side checks which modifier class the value names.
			get {
				const string __id = "modifierType.Ljava/lang/Class;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "modifierType.Ljava/lang/Class;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/field[@name='parentSurface']"
		[Register ("parentSurface")]
		protected global::SciChart.Charting.Visuals.ISciPieChartSurface ParentSurface {
			// Read and written straight through to the Java field, like the other field
			// properties, with the same local-reference handling.
			get {
				const string __id = "parentSurface.Lcom/scichart/charting/visuals/ISciPieChartSurface;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciPieChartSurface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "parentSurface.Lcom/scichart/charting/visuals/ISciPieChartSurface;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/field[@name='services']"
		[Register ("services")]
		protected global::SciChart.Core.AttachableServiceContainer Services {
			get {
				const string __id = "services.Lcom/scichart/core/AttachableServiceContainer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The Java field is declared as AttachableServiceContainer, and GetObject wraps
				// the handle as that type.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.AttachableServiceContainer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "services.Lcom/scichart/core/AttachableServiceContainer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Resolves the Java class and caches member IDs keyed by the name-and-signature strings
		// used below; being static, it is shared by every instance, subclass instances included.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartModifierBehavior", typeof (PieChartModifierBehavior));

		internal static IntPtr class_ref {
			get {
				// JNI handle of the Java class, resolved through _members and returned as
				// ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType name the binding type itself, which the
		// Java.Lang.Object base uses to tell a plain wrapper apart from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer states whether this wrapper takes over the
		// incoming reference or leaves it with the caller.
		protected PieChartModifierBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/constructor[@name='PieChartModifierBehavior' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe PieChartModifierBehavior (global::Java.Lang.Class? modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so creating a
			// second Java object here would split one managed object across two Java ones.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null modifierType is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			// Allocates the Java object for this.GetType(), so a C# subclass gets its own Java
			// peer class rather than the abstract base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", this.GetType (), __args);
			// The handle is set before the Java constructor runs, so any callback that constructor
			// makes into an overridden member can already find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the (Ljava/lang/Class;)V constructor on the object allocated above, with the
			// same argument array.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
		}

		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					// Called non-virtually: this class's own Java isAttached always runs,
					// bypassing any Java subclass override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='getIsEnabled' and count(parameter)=0]"
			[Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler")]
			get {
				const string __id = "getIsEnabled.()Z";
				try {
					// Like IsAttached, both IsEnabled accessors are non-virtual calls into this
					// class's Java implementation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='setIsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsEnabled", "(Z)V", "GetSetIsEnabled_ZHandler")]
			set {
				const string __id = "setIsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The C# bool is passed as a JNI boolean to match the (Z)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Cached delegate for the isLastPointValid callback, created on first request and reused
		// afterwards.
		static Delegate? cb_isLastPointValid;
#pragma warning disable 0169
		static Delegate GetIsLastPointValidHandler ()
		{
			if (cb_isLastPointValid == null)
				cb_isLastPointValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastPointValid);
			return cb_isLastPointValid;
		}

		static bool n_IsLastPointValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI-owned reference with the caller; the lookup returns the
			// existing managed peer for that Java object.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so when Java asks, a C# override supplies the
			// answer.
			return __this.IsLastPointValid;
		}
#pragma warning restore 0169
		protected virtual unsafe bool IsLastPointValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='isLastPointValid' and count(parameter)=0]"
			[Register ("isLastPointValid", "()Z", "GetIsLastPointValidHandler")]
			get {
				const string __id = "isLastPointValid.()Z";
				try {
					// For a plain wrapper this is a virtual Java call; for a C# subclass it calls
					// this class's Java implementation directly, so base.IsLastPointValid inside
					// an override does not loop back into that override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='attachTo' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.modifiers.behaviors.PieChartModifierBehavior&lt;?&gt;'] and parameter[2][@type='com.scichart.charting.modifiers.IPieChartModifier&lt;?&gt;'] and parameter[3][@type='boolean']]"
		[Register ("attachTo", "(Lcom/scichart/charting/modifiers/behaviors/PieChartModifierBehavior;Lcom/scichart/charting/modifiers/IPieChartModifier;Z)V", "")]
		public static unsafe void AttachTo (global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior behavior, global::SciChart.Charting.Modifiers.IPieChartModifier modifier, bool isEnabled)
		{
			const string __id = "attachTo.(Lcom/scichart/charting/modifiers/behaviors/PieChartModifierBehavior;Lcom/scichart/charting/modifiers/IPieChartModifier;Z)V";
			try {
				// Static call with no handler, so it cannot be overridden; a null behavior or
				// modifier is passed to Java as a null reference, and isEnabled travels as a JNI
				// boolean in the third slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((behavior == null) ? IntPtr.Zero : behavior.Handle);
				__args [1] = new JniArgumentValue ((modifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifier).Handle);
				__args [2] = new JniArgumentValue (isEnabled);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		static Delegate? cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Java-to-C# path for attachTo(IServiceContainer): both references stay owned by the JNI
		// caller, and the call lands on the virtual AttachTo so a subclass override sees it first.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachTo (services);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				// Same dispatch rule as IsLastPointValid: an override calling base.AttachTo
				// reaches the Java implementation, not itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			// Built once on first request, like the other cached callback delegates.
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's clear() to the virtual Clear, so a C# override runs when Java clears
			// the behaviour.
			__this.Clear ();
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Takes no arguments, so null is passed instead of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's detach() to the virtual Detach, so a C# override is notified when Java
			// detaches the behaviour.
			__this.Detach ();
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onBeginUpdate_Landroid_graphics_PointF_Z;
#pragma warning disable 0169
		static Delegate GetOnBeginUpdate_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_onBeginUpdate_Landroid_graphics_PointF_Z == null)
				cb_onBeginUpdate_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnBeginUpdate_Landroid_graphics_PointF_Z);
			return cb_onBeginUpdate_Landroid_graphics_PointF_Z;
		}

		static void n_OnBeginUpdate_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The point reference belongs to the JNI caller; DoNotTransfer wraps it without taking
			// over that reference.
			var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			// The same n_ pattern backs OnBeginUpdate, OnUpdate and OnEndUpdate: the peer is
			// found, the point is wrapped, and isMaster is passed through unchanged.
			__this.OnBeginUpdate (point, isMaster);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='onBeginUpdate' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("onBeginUpdate", "(Landroid/graphics/PointF;Z)V", "GetOnBeginUpdate_Landroid_graphics_PointF_ZHandler")]
		public virtual unsafe void OnBeginUpdate (global::Android.Graphics.PointF? point, bool isMaster)
		{
			const string __id = "onBeginUpdate.(Landroid/graphics/PointF;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null point is sent as a null Java reference; the argument order must match the
				// (Landroid/graphics/PointF;Z)V signature, point first and flag second.
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (isMaster);
				// A subclass override that calls base.OnBeginUpdate reaches this class's Java
				// implementation rather than re-entering the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onEndUpdate_Landroid_graphics_PointF_Z;
#pragma warning disable 0169
		static Delegate GetOnEndUpdate_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_onEndUpdate_Landroid_graphics_PointF_Z == null)
				cb_onEndUpdate_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnEndUpdate_Landroid_graphics_PointF_Z);
			return cb_onEndUpdate_Landroid_graphics_PointF_Z;
		}

		static void n_OnEndUpdate_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEndUpdate (point, isMaster);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='onEndUpdate' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("onEndUpdate", "(Landroid/graphics/PointF;Z)V", "GetOnEndUpdate_Landroid_graphics_PointF_ZHandler")]
		public virtual unsafe void OnEndUpdate (global::Android.Graphics.PointF? point, bool isMaster)
		{
			const string __id = "onEndUpdate.(Landroid/graphics/PointF;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Packed exactly as in OnBeginUpdate, since both methods share one JNI signature
				// shape.
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (isMaster);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onIsEnabledChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnIsEnabledChanged_ZHandler ()
		{
			if (cb_onIsEnabledChanged_Z == null)
				cb_onIsEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnIsEnabledChanged_Z);
			return cb_onIsEnabledChanged_Z;
		}

		static void n_OnIsEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new enabled value reaches a C# override of OnIsEnabledChanged through this
			// callback.
			__this.OnIsEnabledChanged (isEnabled);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='onIsEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onIsEnabledChanged", "(Z)V", "GetOnIsEnabledChanged_ZHandler")]
		protected virtual unsafe void OnIsEnabledChanged (bool isEnabled)
		{
			// Protected and virtual so subclasses can react to enable changes; calling it from C#
			// follows the same virtual or non-virtual rule as the other forwarded methods.
			const string __id = "onIsEnabledChanged.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onUpdate_Landroid_graphics_PointF_Z;
#pragma warning disable 0169
		static Delegate GetOnUpdate_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_onUpdate_Landroid_graphics_PointF_Z == null)
				cb_onUpdate_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnUpdate_Landroid_graphics_PointF_Z);
			return cb_onUpdate_Landroid_graphics_PointF_Z;
		}

		static void n_OnUpdate_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer)!;
			// Forwards each update point from Java to the virtual OnUpdate, so an override sees
			// the same point and flag Java passed.
			__this.OnUpdate (point, isMaster);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='onUpdate' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("onUpdate", "(Landroid/graphics/PointF;Z)V", "GetOnUpdate_Landroid_graphics_PointF_ZHandler")]
		public virtual unsafe void OnUpdate (global::Android.Graphics.PointF? point, bool isMaster)
		{
			const string __id = "onUpdate.(Landroid/graphics/PointF;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (isMaster);
				// Same packing and dispatch as OnBeginUpdate and OnEndUpdate.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']/method[@name='resetLastUpdatePoint' and count(parameter)=0]"
		[Register ("resetLastUpdatePoint", "()V", "")]
		protected unsafe void ResetLastUpdatePoint ()
		{
			const string __id = "resetLastUpdatePoint.()V";
			try {
				// Non-virtual and registered without a handler, so it cannot be overridden from C#
				// and always runs this class's Java resetLastUpdatePoint.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
