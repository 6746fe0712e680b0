using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace SciChart.Charting.Visuals.Annotations
{
	public abstract partial class AnnotationBase : global::Android.Widget.FrameLayout, ISciChartSurfaceProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::SciChart.Charting.Visuals.Annotations.IAnnotation, global::SciChart.Charting.LayoutManagers.ILayoutManagerListener, global::SciChart.Charting.StrategyManager.IStrategyManagerListener, global::SciChart.Charting.Themes.IThemeable, global::SciChart.Charting.Visuals.Annotations.IAdornerProvider, global::SciChart.Core.IServiceProvider, global::SciChart.Core.Framework.IAttachable, global::SciChart.Core.Framework.ISuspendable, global::SciChart.Charting.Visuals.Annotations.IAnnotationContainer, global::SciChart.Core.Framework.IInvalidatableElement, global::SciChart.Charting.Visuals.Annotations.IAnnotationInteractionService
	{
		public event EventHandler<global::SciChart.Charting.Visuals.Annotations.DragEndedEventArgs> DragEnded {
			// Both drag events share one listener implementor held through a weak reference; the
			// first handler added creates it and registers it with SetOnAnnotationDragListener.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, __CreateIOnAnnotationDragListenerImplementor, SetOnAnnotationDragListener, (__h) => __h.OnDragEndedHandler += value); }
			// The Java listener is cleared with null only when the shared implementor has no
			// handlers left, so removing DragEnded leaves DragStarted working and the other way
			// round.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationDragListener(null), (__h) => __h.OnDragEndedHandler -= value); }
		}
		
		public event EventHandler<global::SciChart.Charting.Visuals.Annotations.DragStartedEventArgs> DragStarted {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, __CreateIOnAnnotationDragListenerImplementor, SetOnAnnotationDragListener, (__h) => __h.OnDragStartedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationDragListener(null), (__h) => __h.OnDragStartedHandler -= value); }
		}
		
		global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor __CreateIOnAnnotationDragListenerImplementor () {
			return new global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor (this);
		}
		
		public event EventHandler<global::SciChart.Charting.Visuals.Annotations.AnnotationIsHiddenChangeEventArgs> AnnotationIsHiddenChange {
			// Adding the first handler creates and registers the implementor; removing the last
			// one unregisters the Java listener by passing null.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationIsHiddenChangeListener, __CreateIOnAnnotationIsHiddenChangeListenerImplementor, SetOnAnnotationIsHiddenChangeListener, (__h) => __h.Handler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationIsHiddenChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationIsHiddenChangeListener(null), (__h) => __h.Handler -= value); }
		}
		
		global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor __CreateIOnAnnotationIsHiddenChangeListenerImplementor () {
			return new global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor (this);
		}
		
		public event EventHandler<SelectedEventArgs> SelectedEvent {
			// SelectedEvent and Unselected share one selection listener implementor, so the Java
			// listener stays registered while either event still has a handler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, __CreateIOnAnnotationSelectionChangeListenerImplementor, SetOnAnnotationSelectionChangeListener, (__h) => __h.OnSelectedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationSelectionChangeListener(null), (__h) => __h.OnSelectedHandler -= value); }
		}
		
		public event EventHandler<UnselectedEventArgs> Unselected {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, __CreateIOnAnnotationSelectionChangeListenerImplementor, SetOnAnnotationSelectionChangeListener, (__h) => __h.OnUnselectedHandler += value); }
			// The listener is cleared only when neither selection handler remains.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationSelectionChangeListener(null), (__h) => __h.OnUnselectedHandler -= value); }
		}
		
		global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor __CreateIOnAnnotationSelectionChangeListenerImplementor () {
			return new global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor (this);
		}
		
		/// <summary>
		/// Every JNI field and method lookup in this class goes through this table, which is keyed
		/// by the Java class name; that name must match the Java type exactly, or the lookups fail
		/// at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationBase", typeof (global::SciChart.Charting.Visuals.Annotations.AnnotationBase));
		
		[global::Android.Runtime.Register("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.annotations.AnnotationBase"})]
		public abstract partial class CartesianAnnotationPlacementStrategyBase : global::SciChart.Charting.Visuals.Annotations.AnnotationPlacementStrategyBase {
			static Delegate cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			static Delegate cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			static Delegate cb_moveBasePointTo_FFI;
			static Delegate cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
			static Delegate cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			
			[global::Android.Runtime.Register ("selectionPath")]
			protected global::Android.Graphics.Path SelectionPath {
				// The getter takes ownership of the local JNI reference returned by the field read
				// (TransferLocalRef), so no separate DeleteLocalRef is needed here.
				get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (_members.InstanceFields.GetObjectValue ("selectionPath.Landroid/graphics/Path;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// The setter creates its own local reference for the field write and always
					// deletes it in the finally block, even when the write throws; a null value is
					// passed as a zero handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("selectionPath.Landroid/graphics/Path;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// This returns the Java class of the nested placement strategy, which shares the outer
			// _members table, so the lookup ids used below resolve against the outer Java class as
			// written.
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			// This constructor is used when wrapping an existing Java object; the transfer
			// argument decides whether this wrapper takes ownership of the passed reference.
			protected CartesianAnnotationPlacementStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/AnnotationBase;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategyBase (global::Java.Lang.Object annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/scichart/charting/visuals/annotations/AnnotationBase;Z)V";
				
				// When a managed subclass is created from the Java side, the peer handle is
				// already set before this constructor body runs, so constructing a second Java
				// instance here would orphan the first one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				
				IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_annotation);
					__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
					// Java construction is split into StartCreateInstance and FinishCreateInstance
					// so that a managed subclass type can be paired with the Java object; the
					// handle must be set in between, or calls made during Java construction could
					// not find this peer.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The local reference to the annotation is released whether or not
					// construction succeeded; the Java object keeps its own reference if it needs
					// one.
					JNIEnv.DeleteLocalRef (native_annotation);
				}
			}
			
			static Delegate cb_createAdornerActionForAnnotationHit;
			[global::Android.Runtime.Register ("createAdornerActionForAnnotationHit", "()Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForAnnotationHitHandler")]
			protected virtual unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForAnnotationHit ()
			{
				const string __id = "createAdornerActionForAnnotationHit.()Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				try {
					// The call dispatches virtually, so a Java override or a managed override
					// registered through the connector below is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			static Delegate GetCreateAdornerActionForAnnotationHitHandler ()
			{
				// The delegate is created lazily once and cached in a static field, so every Java
				// call reuses the same native callback.
				if (cb_createAdornerActionForAnnotationHit == null)
					cb_createAdornerActionForAnnotationHit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateAdornerActionForAnnotationHit);
				return cb_createAdornerActionForAnnotationHit;
			}
			
			// This is the entry point called from Java. It wraps the existing peer without taking
			// ownership, and returns a new local reference that the Java caller owns.
			static IntPtr n_CreateAdornerActionForAnnotationHit (IntPtr jnienv, IntPtr native__this)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null result becomes a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForAnnotationHit ());
			}
			
			static Delegate cb_createAdornerActionForResizingGripWithIndex_III;
			[global::Android.Runtime.Register ("createAdornerActionForResizingGripWithIndex", "(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForResizingGripWithIndex_IIIHandler")]
			protected virtual unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForResizingGripWithIndex (int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
			{
				const string __id = "createAdornerActionForResizingGripWithIndex.(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (resizingGripIndex);
					__args [1] = new JniArgumentValue (resizingGripXOffset);
					__args [2] = new JniArgumentValue (resizingGripYOffset);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			static Delegate GetCreateAdornerActionForResizingGripWithIndex_IIIHandler ()
			{
				if (cb_createAdornerActionForResizingGripWithIndex_III == null)
					cb_createAdornerActionForResizingGripWithIndex_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_CreateAdornerActionForResizingGripWithIndex_III);
				return cb_createAdornerActionForResizingGripWithIndex_III;
			}
			
			// The grip index and both offsets are passed through unchanged from Java; any range
			// rules for them are set by the Java side.
			static IntPtr n_CreateAdornerActionForResizingGripWithIndex_III (IntPtr jnienv, IntPtr native__this, int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForResizingGripWithIndex (resizingGripIndex, resizingGripXOffset, resizingGripYOffset));
			}
			
			[global::Android.Runtime.Register ("drawAdorner", "(Landroid/graphics/Canvas;)V", "")]
			public sealed override unsafe void DrawAdorner (global::Android.Graphics.Canvas adornerCanvas)
			{
				const string __id = "drawAdorner.(Landroid/graphics/Canvas;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null canvas is sent as a zero handle rather than throwing on the managed
					// side.
					__args [0] = new JniArgumentValue (adornerCanvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			static Delegate cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			[global::Android.Runtime.Register ("drawAdornerInternal", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected virtual unsafe void DrawAdornerInternal (global::Android.Graphics.Canvas adornerCanvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "drawAdornerInternal.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (adornerCanvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			static Delegate GetDrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}
			
			// Both arguments are wrapped without taking ownership because the Java caller still
			// owns these references for the length of the call.
			static void n_DrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adornerCanvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas adornerCanvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_adornerCanvas, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.DrawAdornerInternal (adornerCanvas, annotationCoordinates);
			}
			
			static Delegate cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			[global::Android.Runtime.Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected virtual unsafe void DrawResizingGrips (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}
			
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.DrawResizingGrips (canvas, annotationCoordinates);
			}
			
			[global::Android.Runtime.Register ("drawSelectionOverlayInternal", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "")]
			protected unsafe void DrawSelectionOverlayInternal (global::Android.Graphics.Canvas adornerCanvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "drawSelectionOverlayInternal.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (adornerCanvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			static Delegate cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}
			
			// The returned int is passed back to Java unchanged; what the index values mean,
			// including the one used for no hit, is decided by the Java implementation.
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
				return __ret;
			}
			
			[global::Android.Runtime.Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected virtual unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (hitPointX);
					__args [1] = new JniArgumentValue (hitPointY);
					__args [2] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			
			static Delegate cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
#pragma warning restore 0169
			static Delegate GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
			{
				if (cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
					cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
				return cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			}
			
			// The offsets are pixel deltas passed straight through from Java; coordinates and
			// surface are borrowed references that stay owned by the caller.
			static void n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
				__this.InternalMoveAnnotationTo (coordinates, horizontalOffset, verticalOffset, annotationSurface);
			}
			
			[global::Android.Runtime.Register ("internalMoveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
			protected virtual unsafe void InternalMoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface)
			{
				const string __id = "internalMoveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
					__args [1] = new JniArgumentValue (horizontalOffset);
					__args [2] = new JniArgumentValue (verticalOffset);
					__args [3] = new JniArgumentValue (annotationSurface == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
		}
	}
}
