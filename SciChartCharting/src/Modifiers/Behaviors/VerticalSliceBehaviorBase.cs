/*
 * Exposes a Java slice-tooltip chart behavior and its nested layout classes to .NET by routing
 * every managed call through JNI. Each managed wrapper packs its arguments into a stack-allocated
 * JNI argument array and invokes the Java method by its name and signature through the shared
 * `_members` lookup. Each static `n_` callback unwraps raw handles into managed peers so that Java
 * code can reach managed overrides. The `Get...Handler` method named in each `Register` attribute
 * creates that callback's delegate on first use and caches it. The invoker class at the end wraps
 * Java instances of the abstract type.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.Visuals.Layout;
using SciChart.Core.Common;
using SciChart.Core.Model;
using SciChart.Core.Observable;

namespace SciChart.Charting.Modifiers.Behaviors
{
	/// <summary>
	/// The Java side is generic over a modifier type bounded by `IChartModifier`, but the managed
	/// class is not generic. The `modifierType` class object passed to the constructor carries that
	/// information at runtime.
	/// </summary>
	[Register("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "T extends com.scichart.charting.modifiers.IChartModifier" })]
	public abstract class VerticalSliceBehaviorBase : TooltipBehaviorBase, IFunc1
	{
		// All field reads and writes and all method and constructor calls in this class resolve
		// through this JNI class name. Renaming the Java class requires changing this string and
		// every `Register` attribute together.
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase", typeof(VerticalSliceBehaviorBase));

		// Each of these fields holds a cached callback delegate. It stays null until its handler
		// getter first runs, and the getter then reuses it for every later request.
		static Delegate cb_createSliceLayout_Landroid_content_Context_;
		static Delegate cb_onObservableSeriesDrasticallyChanged;
		static Delegate cb_removeSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_;
		static Delegate cb_tryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FF;

		[Register("slices")]
		public ObservableCollection Slices
		{
			get
			{
				// The JNI field id joins the field name and its type descriptor. The getter
				// returns a new local reference that `GetObject` takes over with
				// `TransferLocalRef`, so the caller never deletes it.
				var reference = _members.InstanceFields.GetObjectValue("slices.Lcom/scichart/core/observable/ObservableCollection;", this);
				return Java.Lang.Object.GetObject<ObservableCollection>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// A null value becomes a zero handle, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					// The `Invalid` reference type marks the reference as one this wrapper does
					// not own, so `SetValue` will not release it. Cleanup is left to the `finally`
					// block.
					_members.InstanceFields.SetValue("slices.Lcom/scichart/core/observable/ObservableCollection;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					// The local reference is deleted even when `SetValue` throws, so repeated
					// assignments cannot exhaust the JNI local reference table.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		// `ThresholdClass` and `ThresholdType` identify the bound Java class and managed type. The
		// invoke helpers compare the runtime type against them: a plain instance of this binding
		// is dispatched virtually, while a managed subclass gets a non-virtual call on this class.
		// That prevents an override that calls `base` from bouncing back into itself through Java.
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this constructor to wrap a Java object that already exists, and
		// `transfer` decides whether the wrapper takes ownership of the handle.
		protected VerticalSliceBehaviorBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe VerticalSliceBehaviorBase(Class modifierType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/Class;)V";

			// A non-zero handle means the Java object already exists and this constructor only
			// attached a managed peer to it. Creating a second Java instance here would orphan the
			// first one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null class argument is sent as a zero handle, which Java receives as `null`.
			args[0] = new JniArgumentValue(modifierType == null ? IntPtr.Zero : modifierType.Handle);
			// Creation happens in two stages. `StartCreateInstance` allocates the Java object for
			// the actual runtime type, `SetHandle` binds it so callbacks during construction can
			// find this peer, and `FinishCreateInstance` then runs the Java constructor.
			// Reordering these steps would leave callbacks without a peer.
			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		static Delegate GetCreateSliceLayout_Landroid_content_Context_Handler()
		{
			if (cb_createSliceLayout_Landroid_content_Context_ == null)
				cb_createSliceLayout_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateSliceLayout_Landroid_content_Context_));
			return cb_createSliceLayout_Landroid_content_Context_;
		}

		static IntPtr n_CreateSliceLayout_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// Java keeps ownership of the references passed into a native method, so every unwrap
			// here uses `DoNotTransfer`.
			var __this = Java.Lang.Object.GetObject<VerticalSliceBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local reference because Java expects a
			// returned object handle.
			return JNIEnv.ToLocalJniHandle(__this.CreateSliceLayout(context));
		}

		[Register("createSliceLayout", "(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayout;", "GetCreateSliceLayout_Landroid_content_Context_Handler")]
		protected virtual unsafe SliceLayout CreateSliceLayout(Context context)
		{
			const string id = "createSliceLayout.(Landroid/content/Context;)Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayout;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			// `CreateSliceLayout` dispatches the call to the Java implementation unless a managed
			// subclass overrides this method. It returns the Java result wrapped as a
			// `SliceLayout`, with ownership of the local reference taken by the wrapper.
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			return Java.Lang.Object.GetObject<SliceLayout>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetOnObservableSeriesDrasticallyChangedHandler()
		{
			if (cb_onObservableSeriesDrasticallyChanged == null)
				cb_onObservableSeriesDrasticallyChanged = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnObservableSeriesDrasticallyChanged));
			return cb_onObservableSeriesDrasticallyChanged;
		}

		static void n_OnObservableSeriesDrasticallyChanged(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VerticalSliceBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnObservableSeriesDrasticallyChanged();
		}

		[Register("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
		protected override unsafe void OnObservableSeriesDrasticallyChanged()
		{
			// The method has no parameters, so it passes null in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod("onObservableSeriesDrasticallyChanged.()V", this, null);
		}

		static Delegate GetRemoveSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_Handler()
		{
			if (cb_removeSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_ == null)
				cb_removeSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_RemoveSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_));
			return cb_removeSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_;
		}

		// Both arguments are unwrapped before the managed override runs. A Java `null` for either
		// one arrives as a null managed reference, and the override must tolerate that.
		static void n_RemoveSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_(IntPtr jnienv, IntPtr native__this, IntPtr native_slice, IntPtr native_sliceLayout)
		{
			var __this = Java.Lang.Object.GetObject<VerticalSliceBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var slice = Java.Lang.Object.GetObject<Slice>(native_slice, JniHandleOwnership.DoNotTransfer);
			var sliceLayout = Java.Lang.Object.GetObject<SliceLayout>(native_sliceLayout, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSliceFromLayout(slice, sliceLayout);
		}

		[Register("removeSliceFromLayout", "(Lcom/scichart/charting/modifiers/behaviors/Slice;Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayout;)V", "GetRemoveSliceFromLayout_Lcom_scichart_charting_modifiers_behaviors_Slice_Lcom_scichart_charting_modifiers_behaviors_VerticalSliceBehaviorBase_SliceLayout_Handler")]
		protected virtual unsafe void RemoveSliceFromLayout(Slice slice, SliceLayout sliceLayout)
		{
			const string id = "removeSliceFromLayout.(Lcom/scichart/charting/modifiers/behaviors/Slice;Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayout;)V";
			// The array size must match the parameter count in the signature: two object
			// references here, in declaration order.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(slice == null ? IntPtr.Zero : slice.Handle);
			args[1] = new JniArgumentValue(sliceLayout == null ? IntPtr.Zero : sliceLayout.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		static Delegate GetTryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FFHandler()
		{
			if (cb_tryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FF == null)
				cb_tryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, float, float>(n_TryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FF));
			return cb_tryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FF;
		}

		// The coordinates arrive as JNI floats and are passed through unchanged.
		static void n_TryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FF(IntPtr jnienv, IntPtr native__this, IntPtr native_slice, float x, float y)
		{
			var __this = Java.Lang.Object.GetObject<VerticalSliceBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var slice = Java.Lang.Object.GetObject<Slice>(native_slice, JniHandleOwnership.DoNotTransfer);
			__this.TryUpdateSliceTooltips(slice, x, y);
		}

		[Register("tryUpdateSliceTooltips", "(Lcom/scichart/charting/modifiers/behaviors/Slice;FF)V", "GetTryUpdateSliceTooltips_Lcom_scichart_charting_modifiers_behaviors_Slice_FFHandler")]
		protected virtual unsafe void TryUpdateSliceTooltips(Slice slice, float x, float y)
		{
			const string id = "tryUpdateSliceTooltips.(Lcom/scichart/charting/modifiers/behaviors/Slice;FF)V";
			// Three slots match `(Slice;FF)V`: one object reference followed by two floats. For
			// example, `TryUpdateSliceTooltips(slice, 10.5f, 20f)` fills `args[1]` with 10.5 and
			// `args[2]` with 20, and slot order must follow the descriptor exactly.
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(slice == null ? IntPtr.Zero : slice.Handle);
			args[1] = new JniArgumentValue(x);
			args[2] = new JniArgumentValue(y);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}

		// The nested layout class wraps a Java canvas container that is tied to one behavior
		// through its `sliceBehavior` field. Its placement methods receive view indices, view
		// rectangles and a count, and can be overridden from managed code.
		[Register("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayout", DoNotGenerateAcw = true)]
		public class SliceLayout : CanvasViewContainer
		{
			/// <summary>
			/// This lookup is separate from the outer class's lookup and is keyed by the nested
			/// `$SliceLayout` name, so its members resolve against the nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayout", typeof(SliceLayout));

			static Delegate cb_placeViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I;
			static Delegate cb_placeViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I;

			[Register("sliceBehavior")]
			protected VerticalSliceBehaviorBase SliceBehavior
			{
				get
				{
					// The getter and setter below follow the same local-reference ownership rules
					// as `Slices` in the outer class.
					var reference = _members.InstanceFields.GetObjectValue("sliceBehavior.Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase;", this);
					return Java.Lang.Object.GetObject<VerticalSliceBehaviorBase>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("sliceBehavior.Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor is used when wrapping an existing Java layout object.
			/// </summary>
			protected SliceLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Landroid/content/Context;Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase;)V", "")]
			public unsafe SliceLayout(Context context, VerticalSliceBehaviorBase sliceBehavior) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "(Landroid/content/Context;Lcom/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase;)V";

				if (Handle != IntPtr.Zero)
					return;

				// Argument order follows the descriptor: the context first, then the owning
				// behavior.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(sliceBehavior == null ? IntPtr.Zero : sliceBehavior.Handle);
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
				// Only raw handles of `context` and `sliceBehavior` went into `args`. Keeping the
				// managed objects alive until the Java constructor has finished stops the
				// collector from finalizing them and invalidating those handles mid-call.
				GC.KeepAlive(context);
				GC.KeepAlive(sliceBehavior);
			}

			static Delegate GetPlaceViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_IHandler()
			{
				if (cb_placeViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I == null)
					cb_placeViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_PlaceViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I));
				return cb_placeViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I;
			}

			static void n_PlaceViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I(IntPtr jnienv, IntPtr native__this, IntPtr native_viewIndices, IntPtr native_viewRects, int viewCount)
			{
				var __this = Java.Lang.Object.GetObject<SliceLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var viewIndices = Java.Lang.Object.GetObject<IntegerValues>(native_viewIndices, JniHandleOwnership.DoNotTransfer);
				// The Java list is exposed as a managed `IList<Rect>` over the same handle,
				// without taking ownership.
				var viewRects = Android.Runtime.JavaList<Rect>.FromJniHandle(native_viewRects, JniHandleOwnership.DoNotTransfer);
				__this.PlaceViewsHorizontally(viewIndices, viewRects, viewCount);
			}

			[Register("placeViewsHorizontally", "(Lcom/scichart/core/model/IntegerValues;Ljava/util/List;I)V", "GetPlaceViewsHorizontally_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_IHandler")]
			protected virtual unsafe void PlaceViewsHorizontally(IntegerValues viewIndices, IList<Rect> viewRects, int viewCount)
			{
				const string id = "placeViewsHorizontally.(Lcom/scichart/core/model/IntegerValues;Ljava/util/List;I)V";
				// The managed list is converted into a Java list reference that this method owns.
				// It is released in the `finally` block on both the normal and the exception path.
				IntPtr native_viewRects = Android.Runtime.JavaList<Rect>.ToLocalJniHandle(viewRects);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[3];
					args[0] = new JniArgumentValue(viewIndices == null ? IntPtr.Zero : viewIndices.Handle);
					args[1] = new JniArgumentValue(native_viewRects);
					// `viewCount` is sent as a JNI int. How it relates to the sizes of
					// `viewIndices` and `viewRects` is decided by the Java implementation.
					args[2] = new JniArgumentValue(viewCount);
					_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_viewRects);
					// Keeping both arguments alive ensures their handles stay valid until the Java
					// call returns.
					GC.KeepAlive(viewIndices);
					GC.KeepAlive(viewRects);
				}
			}

			static Delegate GetPlaceViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_IHandler()
			{
				if (cb_placeViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I == null)
					cb_placeViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_PlaceViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I));
				return cb_placeViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I;
			}

			/// <summary>
			/// This callback has the same shape as the horizontal one: both unwrap the same three
			/// arguments and differ only in which override they invoke.
			/// </summary>
			static void n_PlaceViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_I(IntPtr jnienv, IntPtr native__this, IntPtr native_viewIndices, IntPtr native_viewRects, int viewCount)
			{
				var __this = Java.Lang.Object.GetObject<SliceLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var viewIndices = Java.Lang.Object.GetObject<IntegerValues>(native_viewIndices, JniHandleOwnership.DoNotTransfer);
				var viewRects = Android.Runtime.JavaList<Rect>.FromJniHandle(native_viewRects, JniHandleOwnership.DoNotTransfer);
				__this.PlaceViewsVertically(viewIndices, viewRects, viewCount);
			}

			[Register("placeViewsVertically", "(Lcom/scichart/core/model/IntegerValues;Ljava/util/List;I)V", "GetPlaceViewsVertically_Lcom_scichart_core_model_IntegerValues_Ljava_util_List_IHandler")]
			protected virtual unsafe void PlaceViewsVertically(IntegerValues viewIndices, IList<Rect> viewRects, int viewCount)
			{
				const string id = "placeViewsVertically.(Lcom/scichart/core/model/IntegerValues;Ljava/util/List;I)V";
				// The handle lifecycle matches `PlaceViewsHorizontally`: convert the list, call
				// Java, then delete the local reference in `finally`.
				IntPtr native_viewRects = Android.Runtime.JavaList<Rect>.ToLocalJniHandle(viewRects);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[3];
					args[0] = new JniArgumentValue(viewIndices == null ? IntPtr.Zero : viewIndices.Handle);
					args[1] = new JniArgumentValue(native_viewRects);
					args[2] = new JniArgumentValue(viewCount);
					_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_viewRects);
					GC.KeepAlive(viewIndices);
					GC.KeepAlive(viewRects);
				}
			}
		}

		// The nested layout-parameters class exposes only JNI plumbing and a handle-wrapping
		// constructor. Managed code therefore only obtains instances that Java created.
		[Register("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayoutParams", DoNotGenerateAcw = true)]
		public class SliceLayoutParams : CanvasLayout.LayoutParams
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase$SliceLayoutParams", typeof(SliceLayoutParams));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected SliceLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}
		}
	}

	/// <summary>
	/// The runtime uses this concrete class to wrap a Java object whose declared type is the
	/// abstract base and which has no more specific managed binding. It is registered under the
	/// same Java class name as the base.
	/// </summary>
	[Register("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase", DoNotGenerateAcw = true)]
	internal class VerticalSliceBehaviorBaseInvoker : VerticalSliceBehaviorBase
	{
		/// <summary>
		/// This lookup is keyed to the invoker's managed type rather than the base's. `new` hides
		/// the inherited field so that the property overrides below resolve against it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/modifiers/behaviors/VerticalSliceBehaviorBase", typeof(VerticalSliceBehaviorBaseInvoker));

		public VerticalSliceBehaviorBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// `Func` fulfils the single-method function contract implemented by the base class. It
		/// calls the Java implementation directly because no managed override exists for an
		/// invoker.
		/// </summary>
		[Register("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public override unsafe Java.Lang.Object Func(Java.Lang.Object arg)
		{
			const string id = "func.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(arg == null ? IntPtr.Zero : arg.Handle);
			// The abstract-invoke path always dispatches to the Java object's own implementation,
			// whatever the managed type is.
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			// The returned local reference is taken over by the wrapper. A Java `null` result
			// comes back as a null managed object.
			var value = Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
			// `arg` stays alive until after the call, because only its raw handle was placed in
			// the argument array.
			GC.KeepAlive(arg);
			return value;
		}
	}
}
