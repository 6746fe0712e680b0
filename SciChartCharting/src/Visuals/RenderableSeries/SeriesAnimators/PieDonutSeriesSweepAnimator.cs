/*
 * Wraps a Java object that keeps a ValueAnimator and a pie-series reference in Java fields. It
 * implements both the animator lifecycle listener and the update listener, as well as the
 * series-animator and attach/detach contracts. The C# members do no timing or drawing themselves:
 * properties read or write the Java fields, and methods pack their arguments and invoke the Java
 * method of the same name. The static n_ callbacks run the other way, turning a call that starts
 * in Java into a call on the virtual C# method, so a C# subclass can override animate, attachTo,
 * detach, cancelAnimation and the listener methods.
 */
using System;
using Android.Animation;
using Android.Runtime;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals.RenderableSeries.SeriesAnimators
{
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/seriesAnimators/PieDonutSeriesSweepAnimator", DoNotGenerateAcw = true)]
	public class PieDonutSeriesSweepAnimator : Java.Lang.Object, Android.Animation.Animator.IAnimatorListener, Android.Animation.ValueAnimator.IAnimatorUpdateListener, ISeriesAnimator, IAttachable
	{
		/// <summary>
		/// Holds the Java class lookup and the member IDs resolved by name and signature, which
		/// every field access and method call below goes through.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/seriesAnimators/PieDonutSeriesSweepAnimator", typeof(PieDonutSeriesSweepAnimator));

		/// <summary>
		/// There is one cached connector delegate per overridable Java method. Each stays null
		/// until its handler getter is first asked for it.
		/// </summary>
		private static Delegate cb_animate_J;
		private static Delegate cb_animate_JLandroid_animation_TimeInterpolator_;
		private static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		private static Delegate cb_cancelAnimation;
		private static Delegate cb_detach;
		private static Delegate cb_onAnimationCancel_Landroid_animation_Animator_;
		private static Delegate cb_onAnimationEnd_Landroid_animation_Animator_;
		private static Delegate cb_onAnimationRepeat_Landroid_animation_Animator_;
		private static Delegate cb_onAnimationStart_Landroid_animation_Animator_;
		private static Delegate cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;

		[global::Android.Runtime.Register("animator")]
		protected Android.Animation.ValueAnimator Animator
		{
			get
			{
				// GetObjectValue returns a new local reference. TransferLocalRef lets the returned
				// wrapper take it over, so the reference is released rather than leaked once per
				// read.
				return GetObject<Android.Animation.ValueAnimator>(_members.InstanceFields.GetObjectValue("animator.Landroid/animation/ValueAnimator;", (IJavaPeerable)this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// ToLocalJniHandle yields IntPtr.Zero for a null value, which stores Java null in
				// the field.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("animator.Landroid/animation/ValueAnimator;", (IJavaPeerable)this, new JniObjectReference(nativeValue));
				}
				finally
				{
					// The temporary local reference is deleted in finally, so it is freed even
					// when SetValue throws. The Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[global::Android.Runtime.Register("series")]
		protected IPieRenderableSeries Series
		{
			get
			{
				// This uses the same ownership pattern as Animator, but the Java object is wrapped
				// as the pie-series interface.
				return GetObject<IPieRenderableSeries>(_members.InstanceFields.GetObjectValue("series.Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", (IJavaPeerable)this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("series.Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", (IJavaPeerable)this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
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

		/// <summary>
		/// These report the Java class and managed type of this exact wrapper. The binding runtime
		/// compares them with the instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected PieDonutSeriesSweepAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public PieDonutSeriesSweepAnimator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java side created this instance and is only
			// binding its managed peer, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The steps run in this order: create the Java object, bind its handle with ownership,
			// then run the Java constructor on the bound object.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, null);
		}

		public bool IsAnimating
		{
			// This call is nonvirtual, so it always runs this class's Java isAnimating, even on a
			// subclass. The property is not virtual, so C# cannot override it.
			[global::Android.Runtime.Register("isAnimating", "()Z", "GetIsAnimatingHandler")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAnimating.()Z", (IJavaPeerable)this, null); }
		}

		public bool IsAttached
		{
			// This is also nonvirtual, so it reports this Java class's own attached state.
			[global::Android.Runtime.Register("isAttached", "()Z", "GetIsAttachedHandler")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAttached.()Z", (IJavaPeerable)this, null); }
		}

		private static Delegate GetAnimate_JHandler()
		{
			// The delegate is created on first use and cached in the static field; later calls
			// return the same instance.
			if (cb_animate_J == null)
				cb_animate_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_Animate_J);
			return cb_animate_J;
		}

		private static void n_Animate_J(IntPtr jnienv, IntPtr native__this, long duration)
		{
			// This entry point is reached from Java and resolves the managed peer without taking
			// over its reference. Calling the virtual Animate means a C# override runs instead of
			// this class's forwarding version.
			GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Animate(duration);
		}

		[global::Android.Runtime.Register("animate", "(J)V", "GetAnimate_JHandler")]
		public virtual unsafe void Animate(long duration)
		{
			// The long duration is passed as one stack-allocated JNI argument. Its unit is
			// whatever the Java animate method expects.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(duration);
			_members.InstanceMethods.InvokeVirtualVoidMethod("animate.(J)V", (IJavaPeerable)this, args);
		}

		private static Delegate GetAnimate_JLandroid_animation_TimeInterpolator_Handler()
		{
			if (cb_animate_JLandroid_animation_TimeInterpolator_ == null)
				cb_animate_JLandroid_animation_TimeInterpolator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, IntPtr>)n_Animate_JLandroid_animation_TimeInterpolator_);
			return cb_animate_JLandroid_animation_TimeInterpolator_;
		}

		private static void n_Animate_JLandroid_animation_TimeInterpolator_(IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_interpolator)
		{
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interpolator reference belongs to the incoming JNI call, so DoNotTransfer wraps
			// it without freeing it.
			ITimeInterpolator interpolator = GetObject<ITimeInterpolator>(native_interpolator, JniHandleOwnership.DoNotTransfer);
			self.Animate(duration, interpolator);
		}

		[global::Android.Runtime.Register("animate", "(JLandroid/animation/TimeInterpolator;)V", "GetAnimate_JLandroid_animation_TimeInterpolator_Handler")]
		public virtual unsafe void Animate(long duration, ITimeInterpolator interpolator)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(duration);
			// A null interpolator is sent as Java null. A non-null one must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException before any Java call.
			args[1] = new JniArgumentValue(interpolator == null ? IntPtr.Zero : ((Java.Lang.Object)interpolator).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("animate.(JLandroid/animation/TimeInterpolator;)V", (IJavaPeerable)this, args);
			// Keeps the managed interpolator reachable until the JNI call returns, so its handle
			// cannot be collected while Java is still using it.
			GC.KeepAlive(interpolator);
		}

		private static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		private static void n_AttachTo_Lcom_scichart_core_IServiceContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IServiceContainer services = GetObject<IServiceContainer>(native_services, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side attachTo to the virtual C# AttachTo, passing the service
			// container wrapped without ownership.
			self.AttachTo(services);
		}

		[global::Android.Runtime.Register("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo(IServiceContainer services)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null container is passed to Java as null; a non-null one must be a
			// Java.Lang.Object for the cast to succeed.
			args[0] = new JniArgumentValue(services == null ? IntPtr.Zero : ((Java.Lang.Object)services).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("attachTo.(Lcom/scichart/core/IServiceContainer;)V", (IJavaPeerable)this, args);
			// Holds the container alive across the JNI call, for the same reason as in Animate.
			GC.KeepAlive(services);
		}

		private static Delegate GetCancelAnimationHandler()
		{
			if (cb_cancelAnimation == null)
				cb_cancelAnimation = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelAnimation);
			return cb_cancelAnimation;
		}

		private static void n_CancelAnimation(IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java-side cancelAnimation to the C# method, so a subclass override sees
			// cancellations that start in Java.
			GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelAnimation();
		}

		[global::Android.Runtime.Register("cancelAnimation", "()V", "GetCancelAnimationHandler")]
		public virtual void CancelAnimation()
		{
			// With no arguments, a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod("cancelAnimation.()V", (IJavaPeerable)this, null);
		}

		private static Delegate GetDetachHandler()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Detach);
			return cb_detach;
		}

		private static void n_Detach(IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java-side detach to the virtual C# Detach.
			GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach();
		}

		[global::Android.Runtime.Register("detach", "()V", "GetDetachHandler")]
		public virtual void Detach()
		{
			// Detach takes no arguments; any clearing of attached state happens in the Java
			// implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod("detach.()V", (IJavaPeerable)this, null);
		}

		private static Delegate GetOnAnimationCancel_Landroid_animation_Animator_Handler()
		{
			if (cb_onAnimationCancel_Landroid_animation_Animator_ == null)
				cb_onAnimationCancel_Landroid_animation_Animator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnimationCancel_Landroid_animation_Animator_);
			return cb_onAnimationCancel_Landroid_animation_Animator_;
		}

		private static void n_OnAnimationCancel_Landroid_animation_Animator_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			// Runs when Java invokes onAnimationCancel on an instance whose class is a managed
			// subclass. The Animator argument is wrapped without ownership before the virtual
			// call.
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Animation.Animator animation = GetObject<Android.Animation.Animator>(native_animation, JniHandleOwnership.DoNotTransfer);
			self.OnAnimationCancel(animation);
		}

		[global::Android.Runtime.Register("onAnimationCancel", "(Landroid/animation/Animator;)V", "GetOnAnimationCancel_Landroid_animation_Animator_Handler")]
		public virtual unsafe void OnAnimationCancel(Android.Animation.Animator animation)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null animation is forwarded as Java null rather than rejected here.
			args[0] = new JniArgumentValue(animation == null ? IntPtr.Zero : animation.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onAnimationCancel.(Landroid/animation/Animator;)V", (IJavaPeerable)this, args);
			GC.KeepAlive(animation);
		}

		private static Delegate GetOnAnimationEnd_Landroid_animation_Animator_Handler()
		{
			if (cb_onAnimationEnd_Landroid_animation_Animator_ == null)
				cb_onAnimationEnd_Landroid_animation_Animator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnimationEnd_Landroid_animation_Animator_);
			return cb_onAnimationEnd_Landroid_animation_Animator_;
		}

		private static void n_OnAnimationEnd_Landroid_animation_Animator_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			// The end callback resolves the peer and the animator the same way as the cancel
			// callback, then calls the virtual OnAnimationEnd.
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Animation.Animator animation = GetObject<Android.Animation.Animator>(native_animation, JniHandleOwnership.DoNotTransfer);
			self.OnAnimationEnd(animation);
		}

		[global::Android.Runtime.Register("onAnimationEnd", "(Landroid/animation/Animator;)V", "GetOnAnimationEnd_Landroid_animation_Animator_Handler")]
		public virtual unsafe void OnAnimationEnd(Android.Animation.Animator animation)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(animation == null ? IntPtr.Zero : animation.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onAnimationEnd.(Landroid/animation/Animator;)V", (IJavaPeerable)this, args);
			// Keeps the animator wrapper alive until Java has finished with its handle.
			GC.KeepAlive(animation);
		}

		private static Delegate GetOnAnimationRepeat_Landroid_animation_Animator_Handler()
		{
			if (cb_onAnimationRepeat_Landroid_animation_Animator_ == null)
				cb_onAnimationRepeat_Landroid_animation_Animator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnimationRepeat_Landroid_animation_Animator_);
			return cb_onAnimationRepeat_Landroid_animation_Animator_;
		}

		private static void n_OnAnimationRepeat_Landroid_animation_Animator_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			// The repeat callback follows the same wrap-without-ownership path as the other
			// lifecycle callbacks.
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Animation.Animator animation = GetObject<Android.Animation.Animator>(native_animation, JniHandleOwnership.DoNotTransfer);
			self.OnAnimationRepeat(animation);
		}

		[global::Android.Runtime.Register("onAnimationRepeat", "(Landroid/animation/Animator;)V", "GetOnAnimationRepeat_Landroid_animation_Animator_Handler")]
		public virtual unsafe void OnAnimationRepeat(Android.Animation.Animator animation)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null animation again becomes IntPtr.Zero, so Java receives null.
			args[0] = new JniArgumentValue(animation == null ? IntPtr.Zero : animation.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onAnimationRepeat.(Landroid/animation/Animator;)V", (IJavaPeerable)this, args);
			GC.KeepAlive(animation);
		}

		private static Delegate GetOnAnimationStart_Landroid_animation_Animator_Handler()
		{
			if (cb_onAnimationStart_Landroid_animation_Animator_ == null)
				cb_onAnimationStart_Landroid_animation_Animator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnimationStart_Landroid_animation_Animator_);
			return cb_onAnimationStart_Landroid_animation_Animator_;
		}

		private static void n_OnAnimationStart_Landroid_animation_Animator_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			// The start callback hands the wrapped animator to the virtual OnAnimationStart, so
			// overrides can react before any update arrives.
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Animation.Animator animation = GetObject<Android.Animation.Animator>(native_animation, JniHandleOwnership.DoNotTransfer);
			self.OnAnimationStart(animation);
		}

		[global::Android.Runtime.Register("onAnimationStart", "(Landroid/animation/Animator;)V", "GetOnAnimationStart_Landroid_animation_Animator_Handler")]
		public virtual unsafe void OnAnimationStart(Android.Animation.Animator animation)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(animation == null ? IntPtr.Zero : animation.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onAnimationStart.(Landroid/animation/Animator;)V", (IJavaPeerable)this, args);
			// The animator is held alive until the JNI call completes.
			GC.KeepAlive(animation);
		}

		private static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler()
		{
			if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
				cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
			return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
		}

		private static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			PieDonutSeriesSweepAnimator self = GetObject<PieDonutSeriesSweepAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The update callback wraps its argument as a ValueAnimator rather than a plain
			// Animator, matching the Java signature.
			Android.Animation.ValueAnimator animation = GetObject<Android.Animation.ValueAnimator>(native_animation, JniHandleOwnership.DoNotTransfer);
			self.OnAnimationUpdate(animation);
		}

		[global::Android.Runtime.Register("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler")]
		public virtual unsafe void OnAnimationUpdate(Android.Animation.ValueAnimator animation)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// The update is forwarded with the ValueAnimator, so the Java implementation can read
			// the current animated value from it.
			args[0] = new JniArgumentValue(animation == null ? IntPtr.Zero : animation.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onAnimationUpdate.(Landroid/animation/ValueAnimator;)V", (IJavaPeerable)this, args);
			// This final KeepAlive prevents the animator wrapper from being collected while Java
			// still holds its handle during the update call.
			GC.KeepAlive(animation);
		}
	}
}
