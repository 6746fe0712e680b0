/*
 * Extends the tooltip modifier binding with axis-label support. It adds a Java constructor that
 * also takes an axis-tooltip behavior, a ShowAxisLabels flag forwarded through nonvirtual Java
 * calls, and overridable X and Y axis-overlay collections. The overlay getters use the same
 * two-way path as ObservableSeries in the base: managed reads call the Java getter, and Java reads
 * arrive through cached callback delegates that dispatch to the managed, possibly overridden,
 * property. Its own _members table hides the base one, so calls written here resolve against the
 * subclass's Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Modifiers.Behaviors;
using SciChart.Core.Observable;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// An abstract base class from which all Tooltip modifiers derive that support axis-labels and in 2D charting
	/// </summary>
	[Register("com/scichart/charting/modifiers/TooltipModifierWithAxisLabelsBase", DoNotGenerateAcw = true)]
	public abstract class TooltipModifierWithAxisLabelsBase : TooltipModifierBase
	{
		/// <summary>
		/// Using new hides TooltipModifierBase._members. Inherited base members still use the base
		/// table, while code in this class resolves against the subclass's Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/TooltipModifierWithAxisLabelsBase", typeof(TooltipModifierWithAxisLabelsBase));

		private static Delegate cb_getXAxesWithOverlays;
		private static Delegate cb_getYAxesWithOverlays;

		/// <summary>
		/// Handle of the subclass's Java class; it hides the base class_ref in the same way.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected TooltipModifierWithAxisLabelsBase(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/scichart/charting/modifiers/behaviors/TooltipBehaviorBase;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;)V", "")]
		protected unsafe TooltipModifierWithAxisLabelsBase(TooltipBehaviorBase tooltipBehavior, AxisTooltipsBehaviorBase axisTooltipsBehavior)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is only being
			// attached, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			const string signature = "(Lcom/scichart/charting/modifiers/behaviors/TooltipBehaviorBase;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;)V";
			// Two slots, filled in the order of the descriptor's parameters. Either behavior may
			// be null and is then sent as a Java null.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(tooltipBehavior == null ? IntPtr.Zero : tooltipBehavior.Handle);
			args[1] = new JniArgumentValue(axisTooltipsBehavior == null ? IntPtr.Zero : axisTooltipsBehavior.Handle);

			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// The handle is set before the Java constructor runs, so callbacks made during
			// construction can reach this object.
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// Flag determinig if axis labels tooltips should be displayed
		/// </summary>
		public unsafe bool ShowAxisLabels
		{
			[Register("getShowAxisLabels", "()Z", "GetGetShowAxisLabelsHandler")]
			get
			{
				// A nonvirtual call, so the Java getter always runs and managed code cannot
				// override it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShowAxisLabels.()Z", this, null);
			}
			[Register("setShowAxisLabels", "(Z)V", "GetSetShowAxisLabels_ZHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setShowAxisLabels.(Z)V", this, args);
			}
		}

		/// <summary>
		/// Connector for Java calls to getXAxesWithOverlays, built once and cached.
		/// </summary>
		private static Delegate GetGetXAxesWithOverlaysHandler()
		{
			if (cb_getXAxesWithOverlays == null)
			{
				cb_getXAxesWithOverlays = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetXAxesWithOverlays));
			}
			return cb_getXAxesWithOverlays;
		}

		/// <summary>
		/// Reads the virtual managed property so an override supplies the collection, and returns a
		/// new local reference that Java owns.
		/// </summary>
		private static IntPtr n_GetXAxesWithOverlays(IntPtr jnienv, IntPtr nativeThis)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierWithAxisLabelsBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(modifier.XAxesWithOverlays);
		}

		/// <summary>
		/// Gets the list of XAxes in the parent chart, that have overlay enabled.
		/// </summary>
		protected virtual unsafe ObservableCollection XAxesWithOverlays
		{
			[Register("getXAxesWithOverlays", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetXAxesWithOverlaysHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getXAxesWithOverlays.()Lcom/scichart/core/observable/ObservableCollection;", this, null);
				return Java.Lang.Object.GetObject<ObservableCollection>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetYAxesWithOverlaysHandler()
		{
			if (cb_getYAxesWithOverlays == null)
			{
				cb_getYAxesWithOverlays = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetYAxesWithOverlays));
			}
			return cb_getYAxesWithOverlays;
		}

		/// <summary>
		/// Same callback path as the X-axis getter, for the Y axes.
		/// </summary>
		private static IntPtr n_GetYAxesWithOverlays(IntPtr jnienv, IntPtr nativeThis)
		{
			var modifier = Java.Lang.Object.GetObject<TooltipModifierWithAxisLabelsBase>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(modifier.YAxesWithOverlays);
		}

		/// <summary>
		/// Gets the list of YAxes in the parent chart, that have overlay enabled.
		/// </summary>
		protected virtual unsafe ObservableCollection YAxesWithOverlays
		{
			[Register("getYAxesWithOverlays", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetYAxesWithOverlaysHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getYAxesWithOverlays.()Lcom/scichart/core/observable/ObservableCollection;", this, null);
				return Java.Lang.Object.GetObject<ObservableCollection>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Concrete subclass for wrapping existing Java instances of the abstract class by handle.
	/// </summary>
	[Register("com/scichart/charting/modifiers/TooltipModifierWithAxisLabelsBase", DoNotGenerateAcw = true)]
	internal class TooltipModifierWithAxisLabelsBaseInvoker : TooltipModifierWithAxisLabelsBase
	{
		/// <summary>
		/// A peer table keyed to the invoker type, hiding the one inherited from the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/modifiers/TooltipModifierWithAxisLabelsBase", typeof(TooltipModifierWithAxisLabelsBaseInvoker));

		public TooltipModifierWithAxisLabelsBaseInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
