/*
 * Wraps a Java tooltip modifier so C# code can create one and read or set its custom point offset,
 * marker placement, offset and tooltip position, and read its point marker paint. Each constructor
 * builds the Java object in two steps and binds the handle between them. Each property accessor
 * forwards to the Java getter or setter through the shared _members table. In the other direction,
 * the static n_ methods let Java call overrides in managed subclasses: each finds the managed peer
 * from the raw JNI handle and runs the virtual C# property. Each n_ delegate is built lazily by
 * the Get...Handler method that the accessor's Register attribute names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// Maps this class to the Java class at that path. DoNotGenerateAcw marks that the Java class
	/// already exists, so no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register("com/scichart/charting/modifiers/TooltipModifier", DoNotGenerateAcw=true)]
	public class TooltipModifier : global::SciChart.Charting.Modifiers.TooltipModifierBase
	{

		/// <summary>
		/// Per-class table of JNI lookups. Every constructor and accessor below finds its Java
		/// method here through a name-and-signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/TooltipModifier", typeof (TooltipModifier));

		/// <summary>
		/// JNI handle of the Java class. It is declared with new so that code in this class
		/// resolves against TooltipModifier rather than the base class's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this binding's managed type to the Java.Lang.Object base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected TooltipModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/constructor[@name='TooltipModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TooltipModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and is
			// activating its managed peer. In that case the constructor returns, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than typeof(TooltipModifier) lets a managed
				// subclass get an instance of its own Java class, so Java can reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound before the Java constructor runs in the next step. Any call
				// the constructor makes into the n_ callbacks can then already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated two steps earlier.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/constructor[@name='TooltipModifier' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.modifiers.behaviors.DrawableBehavior']]"
		[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;)V", "")]
		public unsafe TooltipModifier (global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior drawableBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null behavior is sent as a Java null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((drawableBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawableBehavior).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI calls finish, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (drawableBehavior);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/constructor[@name='TooltipModifier' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.modifiers.behaviors.DrawableBehavior'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;I)V", "")]
		public unsafe TooltipModifier (global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior drawableBehavior, int tooltipContainerLayoutResId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((drawableBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawableBehavior).Handle);
				// The int is passed unchanged as a Java int; nothing here converts or range-checks
				// it.
				__args [1] = new JniArgumentValue (tooltipContainerLayoutResId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (drawableBehavior);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/constructor[@name='TooltipModifier' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.modifiers.behaviors.TooltipBehavior'] and parameter[2][@type='com.scichart.charting.modifiers.behaviors.DrawableBehavior']]"
		[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/TooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;)V", "")]
		protected unsafe TooltipModifier (global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior tooltipBehavior, global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior drawableBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Protected, so only subclasses can pass their own tooltip behavior. It keeps the same
			// allocate, bind, construct order as the public constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tooltipBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltipBehavior).Handle);
				__args [1] = new JniArgumentValue ((drawableBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawableBehavior).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/TooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/modifiers/behaviors/TooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/DrawableBehavior;)V", this, __args);
			} finally {
				// Both wrappers are kept alive because both handles went into the argument block.
				global::System.GC.KeepAlive (tooltipBehavior);
				global::System.GC.KeepAlive (drawableBehavior);
			}
		}

		/// <summary>
		/// Cached callback delegate, created on first request and reused afterwards.
		/// </summary>
		private static Delegate cb_getCustomPointOffset;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the getter's Register attribute rather than by direct calls.
		/// It supplies the native callback for Java's getCustomPointOffset.
		/// </summary>
		static Delegate GetGetCustomPointOffsetHandler ()
		{
			if (cb_getCustomPointOffset == null)
				cb_getCustomPointOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomPointOffset);
			return cb_getCustomPointOffset;
		}

		static IntPtr n_GetCustomPointOffset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI frame still owns native__this and the lookup only
			// borrows it.
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so that a managed override answers the Java call.
			// ToLocalJniHandle returns a new local reference, which goes back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CustomPointOffset);
		}

#pragma warning restore 0169

		static Delegate cb_setCustomPointOffset_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetCustomPointOffset_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setCustomPointOffset_Landroid_graphics_PointF_ == null)
				cb_setCustomPointOffset_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomPointOffset_Landroid_graphics_PointF_);
			return cb_setCustomPointOffset_Landroid_graphics_PointF_;
		}

		static void n_SetCustomPointOffset_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customPointOffset)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming PointF is also borrowed from the JNI frame, so its wrapper does not
			// take the reference over.
			global::Android.Graphics.PointF customPointOffset = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_customPointOffset, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any managed override of the setter.
			__this.CustomPointOffset = customPointOffset;
		}

#pragma warning restore 0169

		/// <summary>
		/// Virtual so that managed subclasses can override it. Java reaches such overrides through
		/// the n_ callbacks above.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF CustomPointOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/method[@name='getCustomPointOffset' and count(parameter)=0]"
			[Register ("getCustomPointOffset", "()Landroid/graphics/PointF;", "GetGetCustomPointOffsetHandler")]
			get {
				// JNI method key: the Java method name, a dot, then its signature.
				const string __id = "getCustomPointOffset.()Landroid/graphics/PointF;";
				try {
					// Virtual dispatch on the Java side, so a Java override of
					// getCustomPointOffset runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper take over the call's local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCustomPointOffset", "(Landroid/graphics/PointF;)V", "GetSetCustomPointOffset_Landroid_graphics_PointF_Handler")]
			set {
				const string __id = "setCustomPointOffset.(Landroid/graphics/PointF;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a Java null reference; what null means is up to the Java
					// setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the PointF wrapper alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazily built callback pattern as CustomPointOffset, here for the marker placement
		/// getter.
		/// </summary>
		private static Delegate cb_getMarkerPlacement;
#pragma warning disable 0169
		static Delegate GetGetMarkerPlacementHandler ()
		{
			if (cb_getMarkerPlacement == null)
				cb_getMarkerPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerPlacement);
			return cb_getMarkerPlacement;
		}

		static IntPtr n_GetMarkerPlacement (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerPlacement);
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setMarkerPlacement on a managed subclass.
		/// </summary>
		static Delegate cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_;
#pragma warning disable 0169
		static Delegate GetSetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_Handler ()
		{
			if (cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_ == null)
				cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_);
			return cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_;
		}

		static void n_SetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerPlacement)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Placement argument arrives as a Java object reference and is wrapped without
			// being taken over.
			global::SciChart.Charting.Modifiers.Placement markerPlacement = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (native_markerPlacement, JniHandleOwnership.DoNotTransfer);
			__this.MarkerPlacement = markerPlacement;
		}

#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java marker placement getter and setter; either side can be overridden
		/// through the callbacks above.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Modifiers.Placement MarkerPlacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/method[@name='getMarkerPlacement' and count(parameter)=0]"
			[Register ("getMarkerPlacement", "()Lcom/scichart/charting/modifiers/Placement;", "GetGetMarkerPlacementHandler")]
			get {
				const string __id = "getMarkerPlacement.()Lcom/scichart/charting/modifiers/Placement;";
				try {
					// Virtual Java call; the result is wrapped as a Placement and owns the
					// returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMarkerPlacement", "(Lcom/scichart/charting/modifiers/Placement;)V", "GetSetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_Handler")]
			set {
				const string __id = "setMarkerPlacement.(Lcom/scichart/charting/modifiers/Placement;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null placement is passed to Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Offset callbacks carry a Java float directly, so only the peer needs a handle lookup.
		/// </summary>
		private static Delegate cb_getOffset;
#pragma warning disable 0169
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOffset);
			return cb_getOffset;
		}

		static float n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float goes back to Java by value, with no reference created.
			return __this.Offset;
		}

#pragma warning restore 0169

		static Delegate cb_setOffset_F;
#pragma warning disable 0169
		static Delegate GetSetOffset_FHandler ()
		{
			if (cb_setOffset_F == null)
				cb_setOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetOffset_F);
			return cb_setOffset_F;
		}

		/// <summary>
		/// The float arrives by value; only native__this is looked up.
		/// </summary>
		static void n_SetOffset_F (IntPtr jnienv, IntPtr native__this, float offset)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Offset = offset;
		}

#pragma warning restore 0169

		/// <summary>
		/// A float crosses JNI by value, so neither accessor converts handles or keeps any wrapper
		/// alive.
		/// </summary>
		public virtual unsafe float Offset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/method[@name='getOffset' and count(parameter)=0]"
			[Register ("getOffset", "()F", "GetGetOffsetHandler")]
			get {
				const string __id = "getOffset.()F";
				try {
					// InvokeVirtualSingleMethod returns the Java float as a C# float.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOffset", "(F)V", "GetSetOffset_FHandler")]
			set {
				const string __id = "setOffset.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float is packed straight into the single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only and not virtual. Its getter calls TooltipModifier's own Java
		/// getTooltipPointMarkerPaint non-virtually, so a Java subclass override of that method is
		/// bypassed here.
		/// </summary>
		public unsafe global::Android.Graphics.Paint TooltipPointMarkerPaint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/method[@name='getTooltipPointMarkerPaint' and count(parameter)=0]"
			[Register ("getTooltipPointMarkerPaint", "()Landroid/graphics/Paint;", "GetGetTooltipPointMarkerPaintHandler")]
			get {
				const string __id = "getTooltipPointMarkerPaint.()Landroid/graphics/Paint;";
				try {
					// Non-virtual JNI call: it runs this class's Java implementation even on a
					// subclass instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Paint wrapper takes over the local reference returned by the call.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callbacks for the tooltip position. They follow the same steps: borrow the handles, then
		/// run the C# property.
		/// </summary>
		private static Delegate cb_getTooltipPosition;
#pragma warning disable 0169
		static Delegate GetGetTooltipPositionHandler ()
		{
			if (cb_getTooltipPosition == null)
				cb_getTooltipPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltipPosition);
			return cb_getTooltipPosition;
		}

		static IntPtr n_GetTooltipPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference to the position object goes back to Java.
			return JNIEnv.ToLocalJniHandle (__this.TooltipPosition);
		}

#pragma warning restore 0169

		static Delegate cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
#pragma warning disable 0169
		static Delegate GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler ()
		{
			if (cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ == null)
				cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_);
			return cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
		}

		static void n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipPosition)
		{
			global::SciChart.Charting.Modifiers.TooltipModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TooltipPosition reference is borrowed from the JNI frame, not taken over.
			global::SciChart.Charting.Modifiers.TooltipPosition tooltipPosition = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (native_tooltipPosition, JniHandleOwnership.DoNotTransfer);
			__this.TooltipPosition = tooltipPosition;
		}

#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java tooltip position getter and setter; a managed subclass can override
		/// either one.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Modifiers.TooltipPosition TooltipPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TooltipModifier']/method[@name='getTooltipPosition' and count(parameter)=0]"
			[Register ("getTooltipPosition", "()Lcom/scichart/charting/modifiers/TooltipPosition;", "GetGetTooltipPositionHandler")]
			get {
				const string __id = "getTooltipPosition.()Lcom/scichart/charting/modifiers/TooltipPosition;";
				try {
					// Virtual Java call; the wrapper owns the returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTooltipPosition", "(Lcom/scichart/charting/modifiers/TooltipPosition;)V", "GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler")]
			set {
				const string __id = "setTooltipPosition.(Lcom/scichart/charting/modifiers/TooltipPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A null position is sent to Java as a null reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the position wrapper alive until the setter call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
