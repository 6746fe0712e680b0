/*
 * Lets C# code drive a Java tooltip modifier class through JNI. Each public property and touch
 * handler packs its arguments into JniArgumentValue slots and calls the Java method named by a
 * signature string on the shared static _members table. The protected field properties read and
 * write Java fields directly instead. In the other direction, Java reaches managed overrides
 * through static n_ callbacks, whose delegates are built on first use and cached in the cb_
 * fields. The Java-creating constructor must allocate the Java object, attach its handle, then run
 * the Java constructor, in that order; TooltipModifierBaseInvoker gives a concrete type for
 * wrapping existing Java instances of this abstract class.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Modifiers.Behaviors;
using SciChart.Core.Framework;
using SciChart.Core.Observable;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// A base class for modifiers which display a tooltip when the user touches the chart surface.
	/// </summary>
	[Register("com/scichart/charting/modifiers/TooltipModifierBase", DoNotGenerateAcw = true)]
	public abstract class TooltipModifierBase : MasterSlaveTouchModifierBase
	{
		/// <summary>
		/// Binds this managed type to the Java class at the same path. Every field access, method
		/// call and constructor call below looks up its target through this table by a
		/// name-and-descriptor string, so a mistyped string fails only at run time, when the member
		/// is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/TooltipModifierBase", typeof(TooltipModifierBase));

		/// <summary>
		/// Delegates for the Java-to-managed callbacks, one per overridable Java method. Each stays
		/// null until its Get...Handler method first runs, and is then reused for the life of the
		/// process.
		/// </summary>
		private static Delegate cb_getObservableSeries;
		private static Delegate cb_clearAll;
		private static Delegate cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_;
		private static Delegate cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
		private static Delegate cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
		private static Delegate cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_;
		private static Delegate cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
		private static Delegate cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;

		/// <summary>
		/// Reads and writes the Java field showTooltipProperty directly rather than through a
		/// getter. The key joins the field name and its JNI type descriptor with a dot.
		/// </summary>
		[Register("showTooltipProperty")]
		protected SmartPropertyBoolean ShowTooltipProperty
		{
			get
			{
				var fieldRef = _members.InstanceFields.GetObjectValue("showTooltipProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this);
				// TransferLocalRef hands the local reference from the field read over to the
				// wrapper, which releases it, so repeated reads do not fill the JNI
				// local-reference table.
				return Java.Lang.Object.GetObject<SmartPropertyBoolean>(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// ToLocalJniHandle yields a new local reference, or IntPtr.Zero for a null value,
				// which stores Java null in the field.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("showTooltipProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					// Released in finally so the local reference is freed even if SetValue throws;
					// once stored, the Java field holds its own reference to the object.
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Same field-access pattern as ShowTooltipProperty, for the Java sourceModeProperty field,
		/// which is typed as a plain SmartProperty.
		/// </summary>
		[Register("sourceModeProperty")]
		protected SmartProperty SourceModeProperty
		{
			get
			{
				var fieldRef = _members.InstanceFields.GetObjectValue("sourceModeProperty.Lcom/scichart/core/framework/SmartProperty;", this);
				return Java.Lang.Object.GetObject<SmartProperty>(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("sourceModeProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Accesses the Java tooltipBehavior field directly, so no Java getter or setter logic runs
		/// on read or write.
		/// </summary>
		[Register("tooltipBehavior")]
		protected TooltipBehaviorBase TooltipBehavior
		{
			get
			{
				var fieldRef = _members.InstanceFields.GetObjectValue("tooltipBehavior.Lcom/scichart/charting/modifiers/behaviors/TooltipBehaviorBase;", this);
				return Java.Lang.Object.GetObject<TooltipBehaviorBase>(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("tooltipBehavior.Lcom/scichart/charting/modifiers/behaviors/TooltipBehaviorBase;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Same field-access pattern again, for the Java useInterpolationProperty field.
		/// </summary>
		[Register("useInterpolationProperty")]
		protected SmartPropertyBoolean UseInterpolationProperty
		{
			get
			{
				var fieldRef = _members.InstanceFields.GetObjectValue("useInterpolationProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this);
				return Java.Lang.Object.GetObject<SmartPropertyBoolean>(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("useInterpolationProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class itself, taken from the peer table rather than from any
		/// instance.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// layer belongs to; the binding runtime compares them with the actual object's type when
		/// it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object by its handle; transfer says whether this wrapper takes
		/// over the given reference. Subclasses and the invoker below use it.
		/// </summary>
		protected TooltipModifierBase(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/scichart/charting/modifiers/behaviors/TooltipBehaviorBase;)V", "")]
		protected unsafe TooltipModifierBase(TooltipBehaviorBase tooltipBehavior)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// created it and this managed peer is being attached. Creating a second Java instance
			// must then be skipped.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			const string signature = "(Lcom/scichart/charting/modifiers/behaviors/TooltipBehaviorBase;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null behavior is passed to Java as a null reference.
			args[0] = new JniArgumentValue(tooltipBehavior == null ? IntPtr.Zero : tooltipBehavior.Handle);

			// Passing GetType() makes a managed subclass allocate its own Java counterpart rather
			// than an instance of this abstract class.
			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// The handle is attached before FinishCreateInstance runs the Java constructor. Any
			// callback that the constructor makes into managed code can then already find this
			// object.
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// Supplies the native implementation of getObservableSeries to the Java side. The delegate
		/// is built on first request and cached in cb_getObservableSeries.
		/// </summary>
		private static Delegate GetGetObservableSeriesHandler()
		{
			if (cb_getObservableSeries == null)
			{
				cb_getObservableSeries = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetObservableSeries));
			}
			return cb_getObservableSeries;
		}

		/// <summary>
		/// Runs when Java calls getObservableSeries. It finds the managed wrapper for nativeThis
		/// without taking over the caller's reference (DoNotTransfer) and reads the virtual
		/// ObservableSeries property, so a managed override is honored. It returns a new local
		/// reference that Java then owns, or IntPtr.Zero for null.
		/// </summary>
		private static IntPtr n_GetObservableSeries(IntPtr jnienv, IntPtr nativeThis)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(modifier.ObservableSeries);
		}

		/// <summary>
		/// Virtual, unlike the public properties below: a managed subclass may override it.
		/// InvokeVirtualObjectMethod is the call form that lets such an override's base call reach
		/// the Java implementation.
		/// </summary>
		protected virtual unsafe ObservableCollection ObservableSeries
		{
			[Register("getObservableSeries", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetObservableSeriesHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getObservableSeries.()Lcom/scichart/core/observable/ObservableCollection;", this, null);
				return Java.Lang.Object.GetObject<ObservableCollection>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets or sets if the tooltip should be displayed.
		/// </summary>
		public unsafe bool ShowTooltip
		{
			[Register("getShowTooltip", "()Z", "GetGetShowTooltipHandler")]
			get
			{
				// A nonvirtual call: the Java getShowTooltip implementation runs directly, with no
				// callback into managed code.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShowTooltip.()Z", this, null);
			}
			[Register("setShowTooltip", "(Z)V", "GetSetShowTooltip_ZHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// The bool travels as a JNI boolean in the single argument slot.
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setShowTooltip.(Z)V", this, args);
			}
		}

		/// <summary>
		/// Gets or sets the source mode for values to show on the tooltip. <see cref="SciChart.Charting.Modifiers.SourceMode"/>
		/// </summary>
		public unsafe SourceMode SourceMode
		{
			[Register("getSourceMode", "()Lcom/scichart/charting/modifiers/SourceMode;", "GetGetSourceModeHandler")]
			get
			{
				// The result is wrapped from a local reference that TransferLocalRef releases; a
				// Java null comes back as null.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSourceMode.()Lcom/scichart/charting/modifiers/SourceMode;", this, null);
				return Java.Lang.Object.GetObject<SourceMode>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSourceMode", "(Lcom/scichart/charting/modifiers/SourceMode;)V", "GetSetSourceMode_Lcom_scichart_charting_modifiers_SourceMode_Handler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// Setting null sends a Java null.
				args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSourceMode.(Lcom/scichart/charting/modifiers/SourceMode;)V", this, args);
			}
		}

		/// <summary>
		/// Sets or gets whether to interpolate between points.
		/// </summary>
		public unsafe bool UseInterpolation
		{
			[Register("getUseInterpolation", "()Z", "GetGetUseInterpolationHandler")]
			get
			{
				// Like ShowTooltip, both accessors use nonvirtual calls straight into the Java
				// implementation.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getUseInterpolation.()Z", this, null);
			}
			[Register("setUseInterpolation", "(Z)V", "GetSetUseInterpolation_ZHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setUseInterpolation.(Z)V", this, args);
			}
		}

		#region Process Mouse Events

		/// <summary>
		/// Connector for Java calls to clearAll, cached in cb_clearAll after the first request.
		/// </summary>
		private static Delegate GetClearAllHandler()
		{
			if (cb_clearAll == null)
			{
				cb_clearAll = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearAll));
			}
			return cb_clearAll;
		}

		/// <summary>
		/// Runs when Java invokes clearAll on this object. It dispatches to the C# ClearAll, so a
		/// subclass override is the one that executes.
		/// </summary>
		private static void n_ClearAll(IntPtr jnienv, IntPtr nativeThis)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			modifier.ClearAll();
		}

		[Register("clearAll", "()V", "GetClearAllHandler")]
		protected override unsafe void ClearAll()
		{
			// Calls the Java clearAll; a managed override that calls base.ClearAll ends up here.
			_members.InstanceMethods.InvokeVirtualVoidMethod("clearAll.()V", this, null);
		}

		/// <summary>
		/// Connector for the Java touch-down handler. It is created once and then returned from the
		/// cache on every later request.
		/// </summary>
		private static Delegate GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler()
		{
			if (cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_ == null)
			{
				cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_));
			}
			return cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Both the modifier and the touch point are looked up with DoNotTransfer, because Java
		/// keeps ownership of these references for the duration of the callback. The point is then
		/// forwarded to the overridable C# handler.
		/// </summary>
		private static void n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePoint)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var point = Java.Lang.Object.GetObject<PointF>(nativePoint, JniHandleOwnership.DoNotTransfer);
			modifier.HandleMasterTouchDownEvent(point);
		}

		/// <summary>
		/// Handles the master touch down event.
		/// </summary>
		/// <param name="point">The point.</param>
		[Register("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchDownEvent(PointF point)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null point reaches Java as null.
			args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("handleMasterTouchDownEvent.(Landroid/graphics/PointF;)V", this, args);
		}

		/// <summary>
		/// Same connector, callback and forwarding pattern as the touch-down event, applied to
		/// touch moves.
		/// </summary>
		private static Delegate GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler()
		{
			if (cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ == null)
			{
				cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_));
			}
			return cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
		}

		private static void n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePoint)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var point = Java.Lang.Object.GetObject<PointF>(nativePoint, JniHandleOwnership.DoNotTransfer);
			modifier.HandleMasterTouchMoveEvent(point);
		}

		/// <summary>
		/// Handles the master touch move event.
		/// </summary>
		/// <param name="point">The point.</param>
		[Register("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchMoveEvent(PointF point)
		{
			// Packs the point the same way as the touch-down handler before invoking the Java
			// touch-move method.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("handleMasterTouchMoveEvent.(Landroid/graphics/PointF;)V", this, args);
		}

		/// <summary>
		/// Same pattern again, for the touch-up event that ends a gesture.
		/// </summary>
		private static Delegate GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler()
		{
			if (cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ == null)
			{
				cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_));
			}
			return cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
		}

		private static void n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePoint)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var point = Java.Lang.Object.GetObject<PointF>(nativePoint, JniHandleOwnership.DoNotTransfer);
			modifier.HandleMasterTouchUpEvent(point);
		}

		/// <summary>
		/// Handles the master touch up event.
		/// </summary>
		/// <param name="point">The point.</param>
		[Register("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchUpEvent(PointF point)
		{
			// A null point is sent as a Java null here too.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("handleMasterTouchUpEvent.(Landroid/graphics/PointF;)V", this, args);
		}

		/// <summary>
		/// The slave handlers repeat the master pattern with their own cached delegates. Only the
		/// Java method name inside each signature string differs.
		/// </summary>
		private static Delegate GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler()
		{
			if (cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_ == null)
			{
				cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_));
			}
			return cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Forwards a slave touch-down from Java to the possibly overridden C# handler.
		/// </summary>
		private static void n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePoint)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var point = Java.Lang.Object.GetObject<PointF>(nativePoint, JniHandleOwnership.DoNotTransfer);
			modifier.HandleSlaveTouchDownEvent(point);
		}

		[Register("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchDownEvent(PointF point)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("handleSlaveTouchDownEvent.(Landroid/graphics/PointF;)V", this, args);
		}

		/// <summary>
		/// Connector for the slave touch-move event, cached in its own field.
		/// </summary>
		private static Delegate GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler()
		{
			if (cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ == null)
			{
				cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_));
			}
			return cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
		}

		private static void n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePoint)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var point = Java.Lang.Object.GetObject<PointF>(nativePoint, JniHandleOwnership.DoNotTransfer);
			modifier.HandleSlaveTouchMoveEvent(point);
		}

		[Register("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchMoveEvent(PointF point)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("handleSlaveTouchMoveEvent.(Landroid/graphics/PointF;)V", this, args);
		}

		/// <summary>
		/// Connector for the slave touch-up event, cached in its own field.
		/// </summary>
		private static Delegate GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler()
		{
			if (cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ == null)
			{
				cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_));
			}
			return cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Forwards a slave touch-up from Java to the possibly overridden C# handler.
		/// </summary>
		private static void n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePoint)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var point = Java.Lang.Object.GetObject<PointF>(nativePoint, JniHandleOwnership.DoNotTransfer);
			modifier.HandleSlaveTouchUpEvent(point);
		}

		[Register("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchUpEvent(PointF point)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("handleSlaveTouchUpEvent.(Landroid/graphics/PointF;)V", this, args);
		}

		#endregion
	}

	/// <summary>
	/// Concrete subclass used to wrap a Java instance of this abstract class by handle, since the
	/// abstract base itself cannot be instantiated. It adds only the handle constructor and its own
	/// peer table.
	/// </summary>
	[Register("com/scichart/charting/modifiers/TooltipModifierBase", DoNotGenerateAcw = true)]
	internal class TooltipModifierBaseInvoker : TooltipModifierBase
	{
		/// <summary>
		/// Hides the base table with one keyed to the invoker type. ManagedPeerType and the
		/// JniPeerMembers override then report TooltipModifierBaseInvoker, while the Java class
		/// stays the same.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/modifiers/TooltipModifierBase", typeof(TooltipModifierBaseInvoker));

		public TooltipModifierBaseInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
