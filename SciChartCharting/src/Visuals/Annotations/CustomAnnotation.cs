/*
 * Exposes a Java chart annotation class, and a nested Cartesian placement strategy for it, to
 * managed code by forwarding each constructor and method over JNI. Each type holds one static
 * _members table keyed by its Java class name. Constructors use that table to create and bind the
 * Java object, and the wrapper methods use it to invoke Java methods by name and signature. For
 * methods Java can call back into, a cached delegate and a static n_ entry point send the Java
 * call to the managed virtual method, so a managed subclass can override it. Managed arguments
 * travel as their Java handles, and null is sent as a zero handle.
 */
using System;

using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using SciChart.Charting.StrategyManager;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/CustomAnnotation", DoNotGenerateAcw=true)]
	public class CustomAnnotation : global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation {
		/// <summary>
		/// Per-type JNI lookup table holding the Java class reference for this class; method and
		/// constructor IDs are looked up through it by the signature strings below, and being
		/// static it is shared by every instance and wrapper method here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/CustomAnnotation", typeof (CustomAnnotation));

		/// <summary>
		/// Handle of this Java class; declared new so it hides the inherited class_ref and refers
		/// to this class instead of the base.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returned so that Java.Interop member lookups made for an instance of this type go
		/// through this class's table rather than the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both this and ThresholdType read from _members, so the Java class and managed type
		/// reported for this wrapper are those of this class and not of the base annotation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists: the handle is adopted
		/// according to transfer and no new Java object is created.
		/// </summary>
		protected CustomAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/constructor[@name='CustomAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CustomAnnotation (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so it is non-zero here only if this managed
			// object is already bound to a Java object; returning then keeps a second Java
			// instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Stack buffer with one slot per Java constructor parameter; it lives only for the
			// duration of this constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches the Java constructor as a null reference, since its handle is
			// sent as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance is given GetType() rather than this class, so a managed subclass
			// is backed by its own Java type; FinishCreateInstance completes construction with the
			// same signature, and the two calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle has to be set before FinishCreateInstance, which receives this;
			// TransferLocalRef hands the local reference from StartCreateInstance over to the
			// wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps context reachable until the JNI calls are done, so its Java reference is not
			// released while the constructor still uses it.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/constructor[@name='CustomAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CustomAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when a Java object is already
			// bound.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs is sent as its Java handle, so a null attrs becomes a null AttributeSet on the
			// Java side.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The signature string picks the Java constructor overload and has to list the slots
			// of __args in the same order and JNI types.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			// Both reference arguments are kept alive past the calls; primitive arguments need no
			// such step.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/constructor[@name='CustomAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CustomAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is copied into its slot by value, which is why only context and attrs
			// get GC.KeepAlive below.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/constructor[@name='CustomAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe CustomAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached delegate for Java calls to initPlacementStrategy; it is null until first
		/// requested and reused after that.
		/// </summary>
		static Delegate cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InitPlacementStrategy, so the runtime finds it by
		/// that name when binding a managed subclass that overrides the method; no C# code here
		/// calls it directly.
		/// </summary>
		static Delegate GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler ()
		{
			// Created on first request; JNINativeWrapper.CreateDelegate wraps
			// n_InitPlacementStrategy so it can be bound as the native implementation called from
			// Java.
			if (cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ == null)
				cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_);
			return cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
		}

		/// <summary>
		/// Entry point called from Java with the JNI environment, the Java object and the
		/// coordinate-system argument as raw handles.
		/// </summary>
		static IntPtr n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newCoordinateSystem)
		{
			// DoNotTransfer because these handles belong to the Java caller; the wrappers looked
			// up here do not take ownership of them.
			global::SciChart.Charting.Visuals.Annotations.CustomAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.CustomAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem = global::Java.Lang.Object.GetObject<global::SciChart.Charting.StrategyManager.CoordinateSystem> (native_newCoordinateSystem, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method, so an override runs; the result goes back to Java
			// as a new local JNI reference, and a null result as a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InitPlacementStrategy (newCoordinateSystem));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/method[@name='initPlacementStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.strategyManager.CoordinateSystem']]"
		[global::Android.Runtime.Register ("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy InitPlacementStrategy (global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem)
		{
			// Lookup key for _members: the Java method name, a dot, then its JNI signature; both
			// must match the Java declaration for the method to be found.
			const string __id = "initPlacementStrategy.(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((newCoordinateSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newCoordinateSystem).Handle);
			// TransferLocalRef lets the returned wrapper take over the local reference from the
			// call; a null Java result gives a null strategy.
			global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (newCoordinateSystem);
			return __retval;
		}

		/// <summary>
		/// Cached delegate for Java calls to setContentId, created on first request.
		/// </summary>
		static Delegate cb_setContentId_I;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in the Register attribute on SetContentId, not by any
		/// direct C# call.
		/// </summary>
		static Delegate GetSetContentId_IHandler ()
		{
			if (cb_setContentId_I == null)
				cb_setContentId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContentId_I);
			return cb_setContentId_I;
		}

		/// <summary>
		/// Only layoutId arrives besides the Java object, and as a primitive it needs no wrapper
		/// lookup.
		/// </summary>
		static void n_SetContentId_I (IntPtr jnienv, IntPtr native__this, int layoutId)
		{
			// Resolves the managed peer of the Java object and calls the virtual SetContentId, so
			// an override receives the call.
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.CustomAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetContentId (layoutId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/method[@name='setContentId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setContentId", "(I)V", "GetSetContentId_IHandler")]
		public virtual unsafe void SetContentId (int layoutId)
		{
			const string __id = "setContentId.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// layoutId is copied by value, so no GC.KeepAlive follows the call.
			__args [0] = new JniArgumentValue (layoutId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setContentView, created on first request.
		/// </summary>
		static Delegate cb_setContentView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in the Register attribute on SetContentView.
		/// </summary>
		static Delegate GetSetContentView_Landroid_view_View_Handler ()
		{
			if (cb_setContentView_Landroid_view_View_ == null)
				cb_setContentView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentView_Landroid_view_View_);
			return cb_setContentView_Landroid_view_View_;
		}

		static void n_SetContentView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::SciChart.Charting.Visuals.Annotations.CustomAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.CustomAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed view handle without taking ownership; a zero handle gives a null
			// view.
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override of SetContentView handle calls that start
			// in Java.
			__this.SetContentView (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation']/method[@name='setContentView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setContentView", "(Landroid/view/View;)V", "GetSetContentView_Landroid_view_View_Handler")]
		public virtual unsafe void SetContentView (global::Android.Views.View view)
		{
			const string __id = "setContentView.(Landroid/view/View;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view reaches Java as null.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps view alive until the Java call has returned.
			GC.KeepAlive (view);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation.CartesianAnnotationPlacementStrategy']"
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/CustomAnnotation$CartesianAnnotationPlacementStrategy", DoNotGenerateAcw=true)]
		protected internal class CartesianAnnotationPlacementStrategy : global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase {
			/// <summary>
			/// This nested type's own table, which hides the outer _members inside the class; the $
			/// in the name is the JNI form of a nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/CustomAnnotation$CartesianAnnotationPlacementStrategy", typeof (CartesianAnnotationPlacementStrategy));

			/// <summary>
			/// Declared new so it hides the inherited class_ref and gives this nested class's Java
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Used when the runtime wraps an existing Java strategy object instead of creating
			/// one.
			/// </summary>
			protected CartesianAnnotationPlacementStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation.CartesianAnnotationPlacementStrategy']/constructor[@name='CustomAnnotation.CartesianAnnotationPlacementStrategy' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.CustomAnnotation'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/CustomAnnotation;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategy (global::SciChart.Charting.Visuals.Annotations.CustomAnnotation customAnnotation, bool clipAdornerToAnnotationSurface)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The owning annotation fills the first slot, and a null annotation is sent as a
				// null reference.
				__args [0] = new JniArgumentValue ((customAnnotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customAnnotation).Handle);
				// The flag fills the second slot as a JNI boolean, the Z in the signature.
				__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/annotations/CustomAnnotation;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/annotations/CustomAnnotation;Z)V", this, __args);
				// Keeps customAnnotation alive until construction on the Java side has finished.
				GC.KeepAlive (customAnnotation);
			}

			/// <summary>
			/// Cached delegate for Java calls to isInBounds, created on first request.
			/// </summary>
			static Delegate cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
#pragma warning disable 0169
			/// <summary>
			/// Found through the name given in the Register attribute on IsInBounds.
			/// </summary>
			static Delegate GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
			{
				if (cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
					cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
				return cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			}

			static bool n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_annotationsSurface)
			{
				global::SciChart.Charting.Visuals.Annotations.CustomAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.CustomAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				// Both argument handles are borrowed from the Java caller, so neither wrapper
				// takes ownership.
				global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationsSurface, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets a managed override decide the result; its bool goes
				// straight back to Java.
				bool __ret = __this.IsInBounds (coordinates, annotationsSurface);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='CustomAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='isInBounds' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface']]"
			[global::Android.Runtime.Register ("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
			public override unsafe bool IsInBounds (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface)
			{
				const string __id = "isInBounds.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [1] = new JniArgumentValue ((annotationsSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationsSurface).Handle);
				// Returns the Java method's answer; coordinates and annotationsSurface are kept
				// alive until it has returned.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (annotationsSurface);
				return __rm;
			}

		}

	}
}
