/*
 * Wraps a Java abstract line-annotation class so managed code can subclass it and call it through
 * JNI. Calls from managed code into Java put each argument into a stack-allocated JniArgumentValue
 * array and send it through the static _members table, keyed by a name-plus-signature string.
 * Calls from Java into managed code arrive at static n_ methods. Their delegates are built on
 * first use by the Get...Handler methods and cached in the static cb_ fields. Each n_ method
 * resolves the managed peers and invokes the managed override. The nested placement strategy class
 * uses the same pattern for placement, resize grips, grip hit testing and the selection overlay.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotationBase", DoNotGenerateAcw=true)]
	public abstract class LineAnnotationBase : global::SciChart.Charting.Visuals.Annotations.AnnotationBase {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/method[@name='initPlacementStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.strategyManager.CoordinateSystem']]"
		[global::Android.Runtime.Register ("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy? InitPlacementStrategy (global::SciChart.Charting.StrategyManager.CoordinateSystem? newCoordinateSystem)
		{
			// The id joins the Java method name and its JNI signature, and the members table
			// resolves and caches the method ID by this string, so it must match the Java
			// declaration exactly or the lookup fails when the call is made.
			const string __id = "initPlacementStrategy.(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;";
			// One slot for the single argument; the stack memory is released when the method
			// returns, so the array must not outlive this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null coordinate system is passed as IntPtr.Zero, which Java receives as null;
			// otherwise the wrapper's JNI handle is passed, and the cast to Java.Lang.Object is
			// what exposes Handle.
			__args [0] = new JniArgumentValue ((newCoordinateSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newCoordinateSystem).Handle);
			// Goes through the virtual-call path of the members table, so a Java-side override of
			// initPlacementStrategy can take part in dispatch.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper lookup, which
			// takes ownership of it, so this method must not delete it afterwards.
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of InitPlacementStrategy; the runtime asks for this
		/// delegate when it wires Java's initPlacementStrategy to a managed override.
		/// </summary>
		static Delegate? GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler ()
		{
			// The delegate is built only on the first request; later requests return the cached
			// instance, and the static field keeps it reachable for as long as Java may call
			// through it.
			if (cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ == null)
				cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_);
			return cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
		}

		/// <summary>
		/// Java enters here with raw JNI handles: jnienv is the calling thread's JNI environment,
		/// native__this is the Java receiver, and the return value must itself be a JNI handle.
		/// </summary>
		static IntPtr n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newCoordinateSystem)
		{
			// DoNotTransfer because these references belong to the calling Java frame, so wrapping
			// them must not take ownership or delete them.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, so a null coordinate system from Java reaches the
			// override as null.
			var newCoordinateSystem = global::Java.Lang.Object.GetObject<global::SciChart.Charting.StrategyManager.CoordinateSystem> (native_newCoordinateSystem, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which Java then owns as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.InitPlacementStrategy (newCoordinateSystem));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the abstract InternalDraw, so Java's internalDraw reaches
		/// whichever managed subclass implements it.
		/// </summary>
		static Delegate? GetInternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler ()
		{
			// Built on the first request and cached in a static field, so every later registration
			// reuses the same delegate.
			if (cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_ == null)
				cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_);
			return cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java calls this when the line has to be drawn, passing the canvas and the two end points
		/// as raw handles.
		/// </summary>
		static void n_InternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_lineStart, IntPtr native_lineEnd)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences nullability warnings and performs no
			// check, so an override must still cope if Java passes null.
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			var lineStart = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_lineStart, JniHandleOwnership.DoNotTransfer)!;
			var lineEnd = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_lineEnd, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the derived class's InternalDraw, since the base declares it abstract.
			__this.InternalDraw (canvas, lineStart, lineEnd);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the abstract OnStrokeChanged, so Java can report stroke
		/// changes to the managed subclass.
		/// </summary>
		static Delegate? GetOnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_Handler ()
		{
			// Built lazily once; the static field keeps the delegate alive while Java holds a
			// pointer to it.
			if (cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_ == null)
				cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_);
			return cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_;
		}

		/// <summary>
		/// Java calls this whenever the stroke changes, passing the new pen style as a raw handle.
		/// </summary>
		static void n_OnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newStroke)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new stroke is not marked non-null, so the override may receive null, for example
			// when the stroke is cleared.
			var newStroke = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_newStroke, JniHandleOwnership.DoNotTransfer);
			__this.OnStrokeChanged (newStroke);
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per Java class, shared by all instances: it holds the class reference and the
		/// method and field IDs cached under the id strings used throughout this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotationBase", typeof (LineAnnotationBase));

		/// <summary>
		/// Exposes the Java class reference held by the members table, the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets base-class code find this class's members table instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class reference as class_ref, so runtime checks against the threshold
		/// class see this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs ThresholdClass with the managed type registered in the members table, keeping the
		/// two consistent.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; it only records the handle under the given
		/// ownership and creates no Java object.
		/// </summary>
		protected LineAnnotationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call passes a zero handle, so no Java object exists until this body creates
		/// one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe LineAnnotationBase (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If construction already bound a Java object to this instance, returning here
			// prevents a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor ids carry only the JNI signature, because the method name is always the
			// constructor.
			const string __id = "(Landroid/content/Context;)V";

			// A null context is passed to Java as null, not rejected.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing the runtime type makes the members table create the Java class of the actual
			// managed subclass, not this abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new local reference becomes this instance's handle, with ownership moving to the
			// wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishing after SetHandle means that any callbacks from the Java constructor can
			// already find this managed instance by its handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Same create-or-skip sequence as the context-only constructor, with attribute set values
		/// also passed to the Java constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		protected unsafe LineAnnotationBase (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// Two slots, context then attribute set, in the order of the JNI signature; each null
			// becomes a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The runtime type picks the Java class to create, so subclasses get their own Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Adds a default style attribute, passed to Java as a plain int.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		protected unsafe LineAnnotationBase (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			// Three slots must follow the (Context, AttributeSet, int) signature order, or the
			// Java constructor receives mismatched values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// Start, then SetHandle, then finish, in the same order as the other constructors, so
			// this instance is bound before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Adds a default style resource after the style attribute, matching the four-argument Java
		/// constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		protected unsafe LineAnnotationBase (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";

			// Four slots in signature order: context, attributes, style attribute, style resource.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue (defStyleRes);
			// Creates the Java class of the runtime type, then binds the handle and finishes
			// construction, as in the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/field[@name='strokeProperty']"
		[Register ("strokeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty? StrokeProperty {
			// Reads the Java field on every access, so the value is never cached on the managed
			// side and reflects changes made by Java code.
			get {
				const string __id = "strokeProperty.Lcom/scichart/core/framework/SmartProperty;";
				// GetObjectValue yields a local reference, and the next line hands it to the
				// wrapper lookup with TransferLocalRef.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly; no setter method runs, so any Java-side logic tied
			// to changing the stroke is not triggered by this assignment.
			set {
				const string __id = "strokeProperty.Lcom/scichart/core/framework/SmartProperty;";
				// A new local reference owned by this setter, so it must be released after use.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// JniObjectReference wraps the raw handle so the field write can take it as a
					// reference argument.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even if the field write
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/method[@name='getStroke' and count(parameter)=0]"
		public unsafe global::SciChart.Drawing.Common.PenStyle? Stroke {
			// Calls getStroke non-virtually, so this class's Java implementation always runs, even
			// if a Java subclass overrides it.
			[Register ("getStroke", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Lcom/scichart/drawing/common/PenStyle;";
				// No arguments, so null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setStroke is also called non-virtually; a null value is passed as Java null.
			[Register ("setStroke", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStroke_Lcom_scichart_drawing_common_PenStyle_Handler")] set {
				const string __id = "setStroke.(Lcom/scichart/drawing/common/PenStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle is passed; the wrapper object itself is not transferred to Java.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF']]"
		[Register ("internalDraw", "(Landroid/graphics/Canvas;Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "GetInternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler")]
		protected abstract void InternalDraw (global::Android.Graphics.Canvas? canvas, global::Android.Graphics.PointF? lineStart, global::Android.Graphics.PointF? lineEnd);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/method[@name='onStrokeChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
		[Register ("onStrokeChanged", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetOnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_Handler")]
		protected abstract void OnStrokeChanged (global::SciChart.Drawing.Common.PenStyle? newStroke);

		/// <summary>
		/// The override body is empty, so setting a background color through this type neither
		/// reaches Java nor changes anything.
		/// </summary>
		public override void SetBackgroundColor (global::Android.Graphics.Color color)
		{
		}

		/// <summary>
		/// Cached callback delegate, built by its handler on first request and kept reachable by
		/// this static field.
		/// </summary>
		static Delegate? cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
		/// <summary>
		/// Cache for the InternalDraw callback delegate.
		/// </summary>
		static Delegate? cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		/// <summary>
		/// Cache for the OnStrokeChanged callback delegate.
		/// </summary>
		static Delegate? cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy']"
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotationBase$CartesianAnnotationPlacementStrategy", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.annotations.LineAnnotationBase"})]
		public class CartesianAnnotationPlacementStrategy : global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase {

			// Members table for the nested Java class, keyed by its binary name with the '$'
			// separator, separate from the outer class's table.
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotationBase$CartesianAnnotationPlacementStrategy", typeof (CartesianAnnotationPlacementStrategy));

			// Class reference for the nested Java class.
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Lets inherited code use this nested class's members table.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Matches class_ref, so threshold checks target the nested Java class.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Managed type paired with ThresholdClass.
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java strategy object without creating one.
			protected CartesianAnnotationPlacementStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy']/constructor[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/LineAnnotationBase;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategy (global::Java.Lang.Object annotation, bool clipAdornerToAnnotationSurface)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound handle means the Java object exists, so a second one is not
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The annotation, which the JNI signature types as the line-annotation class,
				// becomes a local reference owned by this constructor and released in the finally
				// block.
				IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
				try {
					const string __id = "(Lcom/scichart/charting/visuals/annotations/LineAnnotationBase;Z)V";

					// Two slots, annotation then clip flag, matching the (LineAnnotationBase,
					// boolean) signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_annotation);
					// The bool is sent as a JNI boolean.
					__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
					// The runtime type chooses which Java class is created.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// This instance is bound to the new Java object before the Java constructor
					// finishes, so callbacks made during construction can find it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Runs on both success and failure, so the local reference to the annotation
					// is never leaked.
					JNIEnv.DeleteLocalRef (native_annotation);
					// Keeps the managed annotation reachable until the JNI calls are done, so its
					// Java reference cannot be released by finalization in the middle of them.
					GC.KeepAlive (annotation);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy']/method[@name='drawResizingGrips' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void DrawResizingGrips (global::Android.Graphics.Canvas? canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				// The name and signature id of drawResizingGrips, used to look up the cached
				// method ID.
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null canvas or coordinates go to Java as null.
					__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					// Uses the virtual-call path, so an override in the Java class can take part
					// in dispatch.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both arguments are kept reachable until the call returns, so their handles
					// stay valid during the JNI call.
					GC.KeepAlive (canvas);
					GC.KeepAlive (annotationCoordinates);
				}
			}

#pragma warning disable 0169
			// Supplies the callback for DrawResizingGrips, so Java's drawResizingGrips reaches a
			// managed override.
			static Delegate? GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// Built on first request and cached, so one delegate is reused.
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			// Java enters here to draw the grips, passing the canvas and coordinates as raw
			// handles.
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The null-forgiving operator performs no check, so a null canvas from Java would
				// still reach the override.
				var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
				// Coordinates may legitimately arrive as null.
				var annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.DrawResizingGrips (canvas, annotationCoordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy']/method[@name='getResizingGripHitIndex' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				// The signature starts with two floats for the hit point, then takes the
				// coordinates and returns an int.
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Floats are passed by value, so only the coordinates need keeping alive.
					__args [0] = new JniArgumentValue (hitPointX);
					__args [1] = new JniArgumentValue (hitPointY);
					__args [2] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					// The int result comes straight from Java with no conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the coordinates wrapper alive until after the JNI call.
					GC.KeepAlive (annotationCoordinates);
				}
			}

#pragma warning disable 0169
			// Supplies the callback for GetResizingGripHitIndex.
			static Delegate? GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// The Func type lists jnienv, the receiver, two floats and the coordinates handle,
				// and returns int; it must match the n_ method exactly.
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			// Java enters here for grip hit testing; the two floats arrive unwrapped, and only the
			// coordinates need a wrapper lookup.
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				// Whatever index the managed override returns goes straight back to Java.
				return __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy']/method[@name='placeAnnotation' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams']]"
			[Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
			public override unsafe void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams? layoutParams)
			{
				// The id names the nested Java type with '$', since JNI signatures use the binary
				// name of CanvasLayout.LayoutParams.
				const string __id = "placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null coordinates or layout parameters are sent as Java null.
					__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
					__args [1] = new JniArgumentValue (layoutParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
					// Uses the virtual-call path, so an override in the Java class can take part
					// in dispatch.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until the Java call has finished.
					GC.KeepAlive (coordinates);
					GC.KeepAlive (layoutParams);
				}
			}

#pragma warning disable 0169
			// Supplies the callback for PlaceAnnotation.
			static Delegate? GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler ()
			{
				// The delegate is built once and reused on later registrations.
				if (cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ == null)
					cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_);
				return cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
			}

			// Java enters here to place the annotation, passing the coordinates and layout
			// parameters.
			static void n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				// Layout parameters are not marked non-null, so the override may receive null.
				var layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
				__this.PlaceAnnotation (coordinates, layoutParams);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase.CartesianAnnotationPlacementStrategy']/method[@name='updateSelectionOverlay' and count(parameter)=2 and parameter[1][@type='android.graphics.Path'] and parameter[2][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("updateSelectionOverlay", "(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void UpdateSelectionOverlay (global::Android.Graphics.Path? selectionPath, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				// The name and signature id for updateSelectionOverlay, which takes an
				// android.graphics.Path and the coordinates.
				const string __id = "updateSelectionOverlay.(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null path is passed to Java as null.
					__args [0] = new JniArgumentValue (selectionPath == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectionPath).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					// Uses the virtual-call path, so an override in the Java class can take part
					// in dispatch.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the path and coordinates wrappers alive until the JNI call completes.
					GC.KeepAlive (selectionPath);
					GC.KeepAlive (annotationCoordinates);
				}
			}

#pragma warning disable 0169
			// Supplies the callback for UpdateSelectionOverlay.
			static Delegate? GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// Built lazily and cached in its static field.
				if (cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			// Java enters here to update the selection overlay path for the current coordinates.
			static void n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionPath, IntPtr native_annotationCoordinates)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The null-forgiving operator does not check the path, so an override should still
				// handle null.
				var selectionPath = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (native_selectionPath, JniHandleOwnership.DoNotTransfer)!;
				var annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.UpdateSelectionOverlay (selectionPath, annotationCoordinates);
			}
#pragma warning restore 0169

			// Cache for the DrawResizingGrips callback delegate; the static field keeps it
			// reachable.
			static Delegate? cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			// Cache for the GetResizingGripHitIndex callback delegate.
			static Delegate? cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			// Cache for the PlaceAnnotation callback delegate.
			static Delegate? cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
			// Cache for the UpdateSelectionOverlay callback delegate.
			static Delegate? cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
		}
	}
}
