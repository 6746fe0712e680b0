/*
 * Wraps the Java theme provider class `com/scichart/charting/themes/ThemeColorProvider` as a
 * managed `IThemeProvider`, so chart code can read theme styles and sizes through JNI. The
 * constructor creates the Java instance from an Android `Context` and a theme id; every property
 * after that calls the matching Java getter through the shared `_members` table. Object results
 * are wrapped as managed peers, and `int` and `float` results are returned as they are. Most
 * getters are invoked nonvirtually, so they run this Java class's own code.
 * `DefaultPieSegmentTitleStyle` and `LabelBackground` are virtual and have static callback
 * delegates, so a managed override can be reached from Java. No getter is usable until the
 * instance holds a Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Drawing.Common;
using SciChart.Charting.Visuals.Annotations;
using Android.Content;
namespace SciChart.Charting.Themes
{
	/// <summary>
	/// Binds the managed type to the existing Java class of that name. `DoNotGenerateAcw = true`
	/// means no Java callable wrapper is produced for this type itself.
	/// </summary>
	[Register ("com/scichart/charting/themes/ThemeColorProvider", DoNotGenerateAcw = true)]
	public class ThemeColorProvider : Java.Lang.Object, IThemeProvider
	{
		/// <summary>
		/// Member lookup table keyed by the JNI class name and this managed type. The constructor
		/// and every getter resolve their Java methods through it, and `class_ref`,
		/// `ThresholdClass` and `ThresholdType` all read from it, so these members agree on one
		/// Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/themes/ThemeColorProvider", typeof (ThemeColorProvider));

		/// <summary>
		/// Callback delegate for the virtual `getDefaultPieSegmentTitleStyle` getter. It is null
		/// until `GetGetDefaultPieSegmentTitleStyleHandler` first runs, and is then reused for the
		/// whole type because it is static.
		/// </summary>
		static Delegate cb_getDefaultPieSegmentTitleStyle;
		/// <summary>
		/// Callback delegate for the virtual `getLabelBackground` getter. It is created lazily by
		/// `GetGetLabelBackgroundHandler` and shared by all instances.
		/// </summary>
		static Delegate cb_getLabelBackground;

		/// <summary>
		/// JNI class handle of the bound Java class, taken from the peer type held in `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the `Java.Lang.Object` base this type's member table, so base-class JNI calls
		/// resolve against the same Java class as the getters here.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, lets the `Java.Lang.Object` base tell this bound type
		/// apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in `_members`, which is `ThemeColorProvider` itself.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. `transfer` says whether
		/// this peer takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ThemeColorProvider (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java constructor that takes a `Context` and an `int`. The base call starts
		/// with no handle, and the body then creates the Java object and attaches it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe ThemeColorProvider (Context context, int themeId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the `(Context, int)` constructor; it must match `__args` in both
			// count and order.
			const string __id = "(Landroid/content/Context;I)V";
			// A non-zero handle means a Java instance is already attached to this peer. In that
			// case creating a second Java object is skipped, and the constructor returns without
			// using `context` or `themeId`.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Two stack slots, one per constructor parameter, filled in the order the
				// signature declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null `context` is passed to Java as a null reference rather than rejected
				// here; only its raw handle crosses the boundary.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (themeId);
				// Passing `GetType()` lets a managed subclass be created with its own Java type
				// rather than the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Attaches the new Java object to this peer and takes ownership of the local
				// reference that came back. This must happen before `FinishCreateInstance`, which
				// needs the peer to hold the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already attached object with the same
				// arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// `context` was passed only as a raw handle, so it is kept reachable until the JNI
				// calls above have finished, even if they throw.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Object getters from here on follow one pattern. `__id` is "javaName.signature" for the
		/// lookup in `_members`; the call is nonvirtual, so the Java class's own getter runs; and
		/// the result's local reference is handed to `GetObject` with `TransferLocalRef`, so the
		/// wrapper owns and later releases it.
		/// </summary>
		public unsafe BrushStyle AxisBandsStyle {
			[Register ("getAxisBandsStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetAxisBandsStyleHandler")]
			get {
				const string __id = "getAxisBandsStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result comes back as a zero handle, which `GetObject` turns into a
				// null managed value.
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe FontStyle AxisTitleTextStyle {
			[Register ("getAxisTitleTextStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetAxisTitleTextStyleHandler")]
			get {
				const string __id = "getAxisTitleTextStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Primitive getter: the `int` comes straight back from `InvokeNonvirtualInt32Method`, with
		/// no peer wrapping and no references to release.
		/// </summary>
		public unsafe int AxisTooltipBackground {
			[Register ("getAxisTooltipBackground", "()I", "GetGetAxisTooltipBackgroundHandler")]
			get {
				const string __id = "getAxisTooltipBackground.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe FontStyle AxisTooltipTextStyle {
			[Register ("getAxisTooltipTextStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetAxisTooltipTextStyleHandler")]
			get {
				const string __id = "getAxisTooltipTextStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same nonvirtual pattern as above, typed as `PenStyle` for the returned line style.
		/// </summary>
		public unsafe PenStyle CrossPointerLineStyle {
			[Register ("getCrossPointerLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetCrossPointerLineStyleHandler")]
			get {
				const string __id = "getCrossPointerLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle CursorLineStyle {
			[Register ("getCursorLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetCursorLineStyleHandler")]
			get {
				const string __id = "getCursorLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is wrapped as the `IResizingGrip` interface, so callers see whatever Java
		/// class implements it through that interface only.
		/// </summary>
		public unsafe IResizingGrip DefaultAnnotationGrip {
			[Register ("getDefaultAnnotationGrip", "()Lcom/scichart/charting/visuals/annotations/IResizingGrip;", "GetGetDefaultAnnotationGripHandler")]
			get {
				const string __id = "getDefaultAnnotationGrip.()Lcom/scichart/charting/visuals/annotations/IResizingGrip;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<IResizingGrip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe FontStyle DefaultAxisMarkerAnnotationStyle {
			[Register ("getDefaultAxisMarkerAnnotationStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetDefaultAxisMarkerAnnotationStyleHandler")]
			get {
				const string __id = "getDefaultAxisMarkerAnnotationStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The down and up candle fill getters are separate Java calls; each access makes a new JNI
		/// call and a new wrapper lookup, with no managed caching.
		/// </summary>
		public unsafe BrushStyle DefaultCandleFillDownStyle {
			[Register ("getDefaultCandleFillDownStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultCandleFillDownStyleHandler")]
			get {
				const string __id = "getDefaultCandleFillDownStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe BrushStyle DefaultCandleFillUpStyle {
			[Register ("getDefaultCandleFillUpStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultCandleFillUpStyleHandler")]
			get {
				const string __id = "getDefaultCandleFillUpStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultCandleStrokeDownStyle {
			[Register ("getDefaultCandleStrokeDownStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultCandleStrokeDownStyleHandler")]
			get {
				const string __id = "getDefaultCandleStrokeDownStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultCandleStrokeUpStyle {
			[Register ("getDefaultCandleStrokeUpStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultCandleStrokeUpStyleHandler")]
			get {
				const string __id = "getDefaultCandleStrokeUpStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Column fill and column line styles come from separate getters with different result
		/// types, `BrushStyle` and `PenStyle`.
		/// </summary>
		public unsafe BrushStyle DefaultColumnFillStyle {
			[Register ("getDefaultColumnFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultColumnFillStyleHandler")]
			get {
				const string __id = "getDefaultColumnFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultColumnLineStyle {
			[Register ("getDefaultColumnLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultColumnLineStyleHandler")]
			get {
				const string __id = "getDefaultColumnLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Band fill and line styles below are read independently for the down and up sides.
		/// </summary>
		public unsafe BrushStyle DefaultDownBandFillStyle {
			[Register ("getDefaultDownBandFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultDownBandFillStyleHandler")]
			get {
				const string __id = "getDefaultDownBandFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultDownBandLineStyle {
			[Register ("getDefaultDownBandLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultDownBandLineStyleHandler")]
			get {
				const string __id = "getDefaultDownBandLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe FontStyle DefaultLabelTextStyle {
			[Register ("getDefaultLabelTextStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetDefaultLabelTextStyleHandler")]
			get {
				const string __id = "getDefaultLabelTextStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultLineAnnotationStyle {
			[Register ("getDefaultLineAnnotationStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultLineAnnotationStyleHandler")]
			get {
				const string __id = "getDefaultLineAnnotationStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read of this property calls into Java; callers that need it repeatedly can keep the
		/// returned `PenStyle`.
		/// </summary>
		public unsafe PenStyle DefaultLineSeriesStyle {
			[Register ("getDefaultLineSeriesStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultLineSeriesStyleHandler")]
			get {
				const string __id = "getDefaultLineSeriesStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe BrushStyle DefaultMountainFillStyle {
			[Register ("getDefaultMountainFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultMountainFillStyleHandler")]
			get {
				const string __id = "getDefaultMountainFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultMountainLineStyle {
			[Register ("getDefaultMountainLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultMountainLineStyleHandler")]
			get {
				const string __id = "getDefaultMountainLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the JNI callback for the virtual `getDefaultPieSegmentTitleStyle`, named in
		/// that property's `Register` attribute. On first use it wraps
		/// `n_GetDefaultPieSegmentTitleStyle` as a native callback delegate and stores it in
		/// `cb_getDefaultPieSegmentTitleStyle`.
		/// </summary>
		static Delegate GetGetDefaultPieSegmentTitleStyleHandler ()
		{
			if (cb_getDefaultPieSegmentTitleStyle == null)
				cb_getDefaultPieSegmentTitleStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultPieSegmentTitleStyle);
			return cb_getDefaultPieSegmentTitleStyle;
		}

		/// <summary>
		/// Entry point when Java calls the getter on an object backed by a managed peer.
		/// `DoNotTransfer` is used because `native__this` belongs to the JNI caller. The managed
		/// property is then read, so an override in a subclass takes effect, and the result is
		/// returned as a fresh local JNI handle that Java owns.
		/// </summary>
		static IntPtr n_GetDefaultPieSegmentTitleStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ThemeColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultPieSegmentTitleStyle);
		}

		/// <summary>
		/// Virtual, unlike most getters here. `InvokeVirtualObjectMethod` goes through Java
		/// dispatch, and a managed override of this property is what
		/// `n_GetDefaultPieSegmentTitleStyle` returns to Java callers.
		/// </summary>
		public virtual unsafe FontStyle DefaultPieSegmentTitleStyle {
			[Register ("getDefaultPieSegmentTitleStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetDefaultPieSegmentTitleStyleHandler")]
			get {
				const string __id = "getDefaultPieSegmentTitleStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Background brush and font style for text annotations are read through two separate
		/// getters.
		/// </summary>
		public unsafe BrushStyle DefaultTextAnnotationBackgroundBrush {
			[Register ("getDefaultTextAnnotationBackgroundBrush", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultTextAnnotationBackgroundBrushHandler")]
			get {
				const string __id = "getDefaultTextAnnotationBackgroundBrush.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe FontStyle DefaultTextAnnotationStyle {
			[Register ("getDefaultTextAnnotationStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetDefaultTextAnnotationStyleHandler")]
			get {
				const string __id = "getDefaultTextAnnotationStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The up-band getters mirror the down-band ones above, differing only in the Java method
		/// name.
		/// </summary>
		public unsafe BrushStyle DefaultUpBandFillStyle {
			[Register ("getDefaultUpBandFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetDefaultUpBandFillStyleHandler")]
			get {
				const string __id = "getDefaultUpBandFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle DefaultUpBandLineStyle {
			[Register ("getDefaultUpBandLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetDefaultUpBandLineStyleHandler")]
			get {
				const string __id = "getDefaultUpBandLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for the virtual `getLabelBackground`. The
		/// `Func` returns `int` because the Java signature returns a primitive.
		/// </summary>
		static Delegate GetGetLabelBackgroundHandler ()
		{
			if (cb_getLabelBackground == null)
				cb_getLabelBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLabelBackground);
			return cb_getLabelBackground;
		}

		/// <summary>
		/// Called from Java. It resolves the managed peer without taking ownership of
		/// `native__this` and returns the managed `LabelBackground` value directly; an `int` needs
		/// no handle conversion.
		/// </summary>
		static int n_GetLabelBackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ThemeColorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LabelBackground;
		}

		/// <summary>
		/// Virtual getter: `InvokeVirtualInt32Method` dispatches through Java, so an override in a
		/// managed subclass is reached through `n_GetLabelBackground`.
		/// </summary>
		public virtual unsafe int LabelBackground {
			[Register ("getLabelBackground", "()I", "GetGetLabelBackgroundHandler")]
			get {
				const string __id = "getLabelBackground.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Nonvirtual `int` getter, so a managed subclass cannot change what Java returns here.
		/// </summary>
		public unsafe int LegendBackground {
			[Register ("getLegendBackground", "()I", "GetGetLegendBackgroundHandler")]
			get {
				const string __id = "getLegendBackground.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Major and minor grid line styles come from separate getters of the same shape.
		/// </summary>
		public unsafe PenStyle MajorGridLinesStyle {
			[Register ("getMajorGridLinesStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetMajorGridLinesStyleHandler")]
			get {
				const string __id = "getMajorGridLinesStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A `float` result is read with `InvokeNonvirtualSingleMethod`, matching the `F` return
		/// type in the signature.
		/// </summary>
		public unsafe float MajorTickLineLength {
			[Register ("getMajorTickLineLength", "()F", "GetGetMajorTickLineLengthHandler")]
			get {
				const string __id = "getMajorTickLineLength.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe PenStyle MinorGridLinesStyle {
			[Register ("getMinorGridLinesStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetMinorGridLinesStyleHandler")]
			get {
				const string __id = "getMinorGridLinesStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same `float` pattern as `MajorTickLineLength`, calling the minor-tick getter.
		/// </summary>
		public unsafe float MinorTickLineLength {
			[Register ("getMinorTickLineLength", "()F", "GetGetMinorTickLineLengthHandler")]
			get {
				const string __id = "getMinorTickLineLength.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The border `PenStyle` and the fill `BrushStyle` of the series area are read
		/// independently.
		/// </summary>
		public unsafe PenStyle RenderableSeriesAreaBorderStyle {
			[Register ("getRenderableSeriesAreaBorderStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetRenderableSeriesAreaBorderStyleHandler")]
			get {
				const string __id = "getRenderableSeriesAreaBorderStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe BrushStyle RenderableSeriesAreaFillStyle {
			[Register ("getRenderableSeriesAreaFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetRenderableSeriesAreaFillStyleHandler")]
			get {
				const string __id = "getRenderableSeriesAreaFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a new wrapper lookup on every read, like the other object getters.
		/// </summary>
		public unsafe PenStyle RolloverLineStyle {
			[Register ("getRolloverLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetRolloverLineStyleHandler")]
			get {
				const string __id = "getRolloverLineStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The rubber band fill and stroke are separate Java calls returning `BrushStyle` and
		/// `PenStyle`.
		/// </summary>
		public unsafe BrushStyle RubberBandFillStyle {
			[Register ("getRubberBandFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetRubberBandFillStyleHandler")]
			get {
				const string __id = "getRubberBandFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe PenStyle RubberBandStrokeStyle {
			[Register ("getRubberBandStrokeStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetRubberBandStrokeStyleHandler")]
			get {
				const string __id = "getRubberBandStrokeStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Primitive `int` getter read nonvirtually, with no wrapping.
		/// </summary>
		public unsafe int SciChartSurfaceBackground {
			[Register ("getSciChartSurfaceBackground", "()I", "GetGetSciChartSurfaceBackgroundHandler")]
			get {
				const string __id = "getSciChartSurfaceBackground.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Reads the theme id from the Java object. No managed copy of the constructor argument is
		/// kept, so this is the only way to read it back.
		/// </summary>
		public unsafe int ThemeId {
			[Register ("getThemeId", "()I", "GetGetThemeIdHandler")]
			get {
				const string __id = "getThemeId.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// This is the last object getter; it uses the same `TransferLocalRef` wrapping, so the
		/// returned `FontStyle` owns its reference.
		/// </summary>
		public unsafe FontStyle TickTextStyle {
			[Register ("getTickTextStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetTickTextStyleHandler")]
			get {
				const string __id = "getTickTextStyle.()Lcom/scichart/drawing/common/FontStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<FontStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
