/*
 * Binds the Java class com/scichart/charting/viewportManagers/DefaultViewportManager so it can be
 * created and subclassed from C#. The public constructor builds the matching Java object, and the
 * three protected hooks call the Java implementations through JNI. In the other direction, each
 * hook has a lazily built, cached delegate and a static n_ method that Java invokes. That method
 * finds the managed object and dispatches to the C# override, so a subclass that overrides a hook
 * receives the calls Java makes.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace SciChart.Charting.ViewportManagers
{
	[global::Android.Runtime.Register("com/scichart/charting/viewportManagers/DefaultViewportManager", DoNotGenerateAcw = true)]
	public class DefaultViewportManager : global::SciChart.Charting.ViewportManagers.ViewportManagerBase
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/viewportManagers/DefaultViewportManager", typeof(DefaultViewportManager));

		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. It is protected so that subclasses can chain to it.
		/// </summary>
		protected DefaultViewportManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register(".ctor", "()V", "")]
		public unsafe DefaultViewportManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor stops here so that no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// GetType() is passed instead of the declared type, so the Java instance is made
				// for this object's runtime type, including a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so a
				// callback made during that constructor can find this managed object.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally { }
		}

		/// <summary>
		/// A delegate cache shared by all instances. It is built on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetOnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler()
		{
			if (cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		private static void n_OnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			// DoNotTransfer is used because both references belong to the Java caller for the
			// length of the call, so the wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<DefaultViewportManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the call to a C# override when one exists.
			__this.OnApplyAutoRange(axis);
		}
#pragma warning restore 0169

		[Register("onApplyAutoRange", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void OnApplyAutoRange(global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			const string __id = "onApplyAutoRange.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null axis is passed to Java as a null reference.
				__args[0] = new JniArgumentValue((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object)axis).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Keeps the axis wrapper alive until the Java call returns, so its handle is not
				// released while Java is still using it.
				global::System.GC.KeepAlive(axis);
			}
		}

		static Delegate cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetOnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler()
		{
			if (cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		private static void n_OnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, IntPtr native_xAxis)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultViewportManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var xAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis>(native_xAxis, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateXAxis(xAxis);
		}
#pragma warning restore 0169

		[Register("onUpdateXAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void OnUpdateXAxis(global::SciChart.Charting.Visuals.Axes.IAxis xAxis)
		{
			// The key joins the Java method name and its JNI signature, which must match the Java
			// class for the method lookup to succeed.
			const string __id = "onUpdateXAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((xAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object)xAxis).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(xAxis);
			}
		}

		static Delegate cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetOnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler()
		{
			if (cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		private static void n_OnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, IntPtr native_yAxis)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultViewportManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var yAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis>(native_yAxis, JniHandleOwnership.DoNotTransfer);
			// Follows the same route as the X-axis callback but reaches the Y-axis hook.
			__this.OnUpdateYAxis(yAxis);
		}
#pragma warning restore 0169

		[Register("onUpdateYAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void OnUpdateYAxis(global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
		{
			const string __id = "onUpdateYAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((yAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object)yAxis).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(yAxis);
			}
		}
	}
}
