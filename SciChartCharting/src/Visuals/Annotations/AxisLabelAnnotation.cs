/*
 * Wraps the Java axis-label annotation class and its nested placement strategy so C# code can
 * create, call and subclass them. Each public constructor creates the Java object over JNI and
 * binds its handle to the new managed object. Each method passes its arguments as raw JNI values
 * to the Java method whose name and signature are in its id string. Calls from Java into an
 * overridable method go the other way: a Get...Handler method builds and caches a delegate to a
 * static n_ method, which turns the raw handles into managed objects and calls the C# virtual.
 * Every member of a type uses that type's static _members table, bound to the Java class name.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Layout;
using SciChart.Charting.Visuals.RenderableSeries;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AxisLabelAnnotation", DoNotGenerateAcw=true)]
	public class AxisLabelAnnotation : global::SciChart.Charting.Visuals.Annotations.TextAnnotationBase {
		/// <summary>
		/// Peer-member table for the Java class named here. Every constructor and call in this
		/// class resolves the class and its methods through it. The new modifier hides the base
		/// type's table, so lookups made here target this Java class and not the base one.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AxisLabelAnnotation", typeof (global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base type's runtime plumbing look up members
		/// on this Java class and not on the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Together with ThresholdType below, this names the exact Java class and managed type the
		/// binding was made for. The runtime uses them to tell an instance of this class from one
		/// of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. No Java instance is
		/// created here; transfer says whether this wrapper takes over the reference passed in.
		/// </summary>
		protected AxisLabelAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']/constructor[@name='AxisLabelAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AxisLabelAnnotation (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor gets a zero handle, so a handle that is already set means a
			// Java object was attached while this object was being built. Returning here keeps a
			// second Java instance from being made for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack for the length of this call only, with one
				// slot per Java constructor parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a zero handle, so the Java constructor
				// receives null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets StartCreateInstance create an instance of the
				// right Java class. For a managed subclass that is its Java-side counterpart;
				// otherwise it is this Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance runs, so that any Java code
				// called during construction can find this managed object. TransferLocalRef hands
				// the local reference over to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the Java side with the same signature and arguments
				// used to start it.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context's managed wrapper reachable until the JNI call has returned.
				// Otherwise its finalizer could release the Java reference that the call is still
				// using.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']/constructor[@name='AxisLabelAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AxisLabelAnnotation (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same check as in the one-argument constructor: an attached handle means no new Java
			// object is needed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The attribute set may be null, which Java receives as null, as when the view is
				// built in code without XML attributes.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The signature string picks the two-parameter Java constructor. It must match the
				// parameter count and the order of the argument slots.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both reference arguments are kept alive through the call. The int parameters in
				// the larger overloads need no such guard because they are copied by value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']/constructor[@name='AxisLabelAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AxisLabelAnnotation (Context context, IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The default-style attribute id is passed as a plain JNI int, with no handle
				// conversion.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']/constructor[@name='AxisLabelAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe AxisLabelAnnotation (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// The fourth slot carries the default style resource id, matching the trailing II
				// in the signature.
				__args [3] = new JniArgumentValue (defStyleRes);
				// This signature must list both ints, or JNI would resolve a different constructor
				// overload.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached callback delegate. It stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// InitPlacementStrategy. It calls it when it connects a managed override to the Java
		/// method.
		/// </summary>
		static Delegate GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler ()
		{
			// The delegate is built only on the first request and reused after that.
			// JNINativeWrapper.CreateDelegate wraps the static n_ method so that managed
			// exceptions are handled at the JNI boundary.
			if (cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ == null)
				cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_);
			return cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
		}

		/// <summary>
		/// Entry point when Java calls initPlacementStrategy on an object that has a managed peer.
		/// Its return type is a raw handle because JNI can only pass references back as handles.
		/// </summary>
		static IntPtr n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newCoordinateSystem)
		{
			// DoNotTransfer is used because Java still owns the incoming references. The wrapper
			// looked up here must not release them.
			global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The coordinate-system handle is turned into its managed wrapper before the virtual
			// call, so a C# override receives a typed object.
			global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem = global::Java.Lang.Object.GetObject<global::SciChart.Charting.StrategyManager.CoordinateSystem> (native_newCoordinateSystem, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call reaches any C# override. The result is turned into a new local JNI
			// reference for Java to receive, and a null result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InitPlacementStrategy (newCoordinateSystem));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']/method[@name='getAxis' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Visuals.Axes.IAxis Axis {
			// Axis reads getAxis through a non-virtual call, so this class's Java implementation
			// runs even on a Java subclass. The property is not virtual, so C# subclasses cannot
			// replace it.
			[Register ("getAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetAxisHandler")]
			get {
				const string __id = "getAxis.()Lcom/scichart/charting/visuals/axes/IAxis;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call. A null Java result gives null despite the null-forgiving operator.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation']/method[@name='initPlacementStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.strategyManager.CoordinateSystem']]"
		[Register ("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy InitPlacementStrategy (global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem)
		{
			// Id string made of the Java method name and its JNI signature. The peer-member table
			// resolves the Java method from this id.
			const string __id = "initPlacementStrategy.(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null coordinate system is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((newCoordinateSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newCoordinateSystem).Handle);
				// This is a virtual dispatch on a Java subclass. When this object is a managed
				// subclass, the runtime calls this class's Java implementation directly, so a C#
				// override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned strategy handle is wrapped as the placement-strategy interface. The
				// wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument's wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (newCoordinateSystem);
			}
		}

		/// <summary>
		/// Binds the nested type to the Java inner class. The $ in the name marks the inner class,
		/// and DoNotGenerateAcw means no extra Java class is produced for this type itself.
		/// </summary>
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AxisLabelAnnotation$CartesianAnnotationPlacementStrategy", DoNotGenerateAcw=true)]
		protected internal class CartesianAnnotationPlacementStrategy : global::SciChart.Charting.Visuals.Annotations.TextAnnotationBase.CartesianTextAnnotationPlacementStrategyBase {

			/// <summary>
			/// The nested type has its own peer-member table, bound to the inner Java class and not
			/// to the outer annotation class.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AxisLabelAnnotation$CartesianAnnotationPlacementStrategy", typeof (global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy));

			/// <summary>
			/// Raw JNI handle of the inner Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base strategy plumbing at the inner class's members.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			/// <summary>
			/// Paired with ThresholdType to identify the exact inner Java class and managed type
			/// the runtime compares instances against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java strategy object without creating one.
			/// </summary>
			protected CartesianAnnotationPlacementStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/constructor[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AxisLabelAnnotation'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/AxisLabelAnnotation;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategy (global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor ties the strategy to its owning annotation and a clipping flag.
				// As elsewhere, an already-attached handle stops a second Java object from being
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null annotation is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
					// The bool is passed as a JNI boolean, matching the Z in the signature.
					__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
					// Passing the runtime type lets a managed subclass of the strategy get its
					// Java-side counterpart and not a plain instance of the inner class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AxisLabelAnnotation;Z)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AxisLabelAnnotation;Z)V", this, __args);
				} finally {
					// Only the annotation needs keeping alive, because the flag is a value.
					global::System.GC.KeepAlive (annotation);
				}
			}

			/// <summary>
			/// Cached callback delegate for the resizing-grip action. It stays null until first
			/// requested.
			/// </summary>
			static Delegate cb_createAdornerActionForResizingGripWithIndex_III;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler by name, through the Register attribute on
			/// CreateAdornerActionForResizingGripWithIndex.
			/// </summary>
			static Delegate GetCreateAdornerActionForResizingGripWithIndex_IIIHandler ()
			{
				if (cb_createAdornerActionForResizingGripWithIndex_III == null)
					cb_createAdornerActionForResizingGripWithIndex_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_CreateAdornerActionForResizingGripWithIndex_III);
				return cb_createAdornerActionForResizingGripWithIndex_III;
			}

			/// <summary>
			/// The three int arguments come from Java as plain values and are passed on
			/// unconverted. Only the returned object needs handle conversion.
			/// </summary>
			static IntPtr n_CreateAdornerActionForResizingGripWithIndex_III (IntPtr jnienv, IntPtr native__this, int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
			{
				global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The result of the virtual call, which may be a C# override, becomes a fresh
				// local reference for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForResizingGripWithIndex (resizingGripIndex, resizingGripXOffset, resizingGripYOffset));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='createAdornerActionForResizingGripWithIndex' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("createAdornerActionForResizingGripWithIndex", "(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForResizingGripWithIndex_IIIHandler")]
			protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForResizingGripWithIndex (int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
			{
				// Id string that identifies the Java method by name and JNI signature.
				const string __id = "createAdornerActionForResizingGripWithIndex.(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The slot order must follow the Java parameters: grip index, then x offset, then
				// y offset.
				__args [0] = new JniArgumentValue (resizingGripIndex);
				__args [1] = new JniArgumentValue (resizingGripXOffset);
				__args [2] = new JniArgumentValue (resizingGripYOffset);
				// Virtual dispatch as in InitPlacementStrategy, so a C# override that calls base
				// reaches the Java implementation and does not recurse. No KeepAlive is needed
				// because every argument is a value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached callback delegate for drawing the grips. It stays null until first requested.
			/// </summary>
			static Delegate cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler through the Register attribute on DrawResizingGrips.
			/// </summary>
			static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// Java calls this when it draws grips on an object with a managed peer. Neither
			/// argument is owned by this method.
			/// </summary>
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The canvas wrapper may be null if Java passed null. The null-forgiving operator
				// below only silences the compiler and does not change the value.
				global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
				// Coordinates may also be null; the override's signature accepts that.
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates = Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.DrawResizingGrips (canvas!, annotationCoordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='drawResizingGrips' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void DrawResizingGrips (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				// Id string that identifies the Java method by name and JNI signature.
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The canvas is cast to Java.Lang.Object to read its handle, and null is sent
					// as zero.
					__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					// Coordinates are read directly from their handle, with null sent as zero.
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : annotationCoordinates.Handle);
					// A void JNI call, so nothing comes back to wrap.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until drawing on the Java side has returned.
					global::System.GC.KeepAlive (canvas);
					global::System.GC.KeepAlive (annotationCoordinates);
				}
			}

			/// <summary>
			/// Cached callback delegate for the grip hit test. It stays null until first requested.
			/// </summary>
			static Delegate cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler through the Register attribute on
			/// GetResizingGripHitIndex.
			/// </summary>
			static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// The touch point arrives as two floats and the result goes back as a plain int, so
			/// only the coordinates need a handle lookup.
			/// </summary>
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates = Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				// The index comes unchanged from the virtual method, which may be a C# override.
				int __ret = __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='getResizingGripHitIndex' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The x and y of the hit point are passed as JNI floats in the order x then y,
					// as the FF in the signature requires.
					__args [0] = new JniArgumentValue (hitPointX);
					__args [1] = new JniArgumentValue (hitPointY);
					__args [2] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : annotationCoordinates.Handle);
					// The int result comes straight back from Java with no wrapping.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Only the coordinates object needs keeping alive, because the hit point is
					// made of values.
					global::System.GC.KeepAlive (annotationCoordinates);
				}
			}

			/// <summary>
			/// Cached callback delegate for moving the annotation. It stays null until first
			/// requested.
			/// </summary>
			static Delegate cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler through the Register attribute on
			/// InternalMoveAnnotationTo.
			/// </summary>
			static Delegate GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
			{
				if (cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
					cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
				return cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			}

			/// <summary>
			/// Java calls this to move an annotation whose strategy has a managed peer. The offsets
			/// arrive as floats, and the other arguments as handles that Java still owns.
			/// </summary>
			static void n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
			{
				global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates = Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				// The surface wrapper may be null if Java passed null. The null-forgiving operator
				// on the call below does not change that.
				global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface? annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
				__this.InternalMoveAnnotationTo (coordinates, horizontalOffset, verticalOffset, annotationSurface!);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='internalMoveAnnotationTo' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface']]"
			[Register ("internalMoveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
			protected override unsafe void InternalMoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface)
			{
				// Id string for the Java move method. The FF between the two references marks the
				// horizontal and vertical offsets.
				const string __id = "internalMoveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Coordinates may be null and are sent as a zero handle.
					__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : coordinates.Handle);
					// Slots one and two carry the horizontal and then the vertical offset.
					// Swapping them would move the annotation along the wrong axis.
					__args [1] = new JniArgumentValue (horizontalOffset);
					__args [2] = new JniArgumentValue (verticalOffset);
					// The surface is an interface, so it is cast to Java.Lang.Object to reach its
					// handle.
					__args [3] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the coordinates and surface wrappers alive through the Java call.
					global::System.GC.KeepAlive (coordinates);
					global::System.GC.KeepAlive (annotationSurface);
				}
			}

			/// <summary>
			/// Cached callback delegate for the bounds check. It stays null until first requested.
			/// </summary>
			static Delegate cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler through the Register attribute on IsInBounds.
			/// </summary>
			static Delegate GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
			{
				if (cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
					cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
				return cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			}

			/// <summary>
			/// Java calls this for the bounds check and gets a JNI boolean back from the virtual
			/// method.
			/// </summary>
			static bool n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_annotationsSurface)
			{
				global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates = Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface? annotationsSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationsSurface, JniHandleOwnership.DoNotTransfer);
				// The surface may still be null here; the null-forgiving operator only satisfies
				// the compiler.
				bool __ret = __this.IsInBounds (coordinates, annotationsSurface!);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='isInBounds' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface']]"
			[Register ("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
			public override unsafe bool IsInBounds (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface)
			{
				// Id string; the trailing Z in the signature means the Java method returns a
				// boolean.
				const string __id = "isInBounds.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : coordinates.Handle);
					// A null surface is sent as a zero handle, so Java receives null.
					__args [1] = new JniArgumentValue ((annotationsSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationsSurface).Handle);
					// The boolean result comes back directly from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Both reference arguments stay reachable until the Java method returns.
					global::System.GC.KeepAlive (coordinates);
					global::System.GC.KeepAlive (annotationsSurface);
				}
			}

			/// <summary>
			/// Cached callback delegate for placing the annotation. It stays null until first
			/// requested.
			/// </summary>
			static Delegate cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler through the Register attribute on PlaceAnnotation.
			/// </summary>
			static Delegate GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler ()
			{
				if (cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ == null)
					cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_);
				return cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
			}

			/// <summary>
			/// Java calls this to lay out an annotation. It passes the target coordinates and the
			/// layout parameters to be filled in.
			/// </summary>
			static void n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams)
			{
				global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisLabelAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates = Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				// The layout parameters belong to a nested Java class. They are wrapped as the
				// matching nested managed type.
				global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams? layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
				__this.PlaceAnnotation (coordinates, layoutParams!);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisLabelAnnotation.CartesianAnnotationPlacementStrategy']/method[@name='placeAnnotation' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams']]"
			[Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
			public override unsafe void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams)
			{
				// Id string; the $ in CanvasLayout$LayoutParams names the nested Java class in JNI
				// form.
				const string __id = "placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : coordinates.Handle);
					// The layout parameters are cast to Java.Lang.Object to read their handle, and
					// null is sent as zero.
					__args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
					// A void JNI call; the Java method's effect is on the objects passed to it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both wrappers alive until the Java side has returned.
					global::System.GC.KeepAlive (coordinates);
					global::System.GC.KeepAlive (layoutParams);
				}
			}

		}
	}
}
