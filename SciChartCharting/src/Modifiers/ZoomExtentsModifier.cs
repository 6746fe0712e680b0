/*
 * Wraps a Java zoom-extents gesture modifier. The public Direction, ExecuteOn and IsAnimated
 * properties read and write Java state through getter and setter calls. The protected PerformZoom
 * forwards to Java, with a callback path so a managed override can replace it. The properties call
 * Java non-virtually, so they always run this Java class's accessors, while PerformZoom dispatches
 * virtually. Nothing is cached on the managed side; each get or set is a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Lang;
using SciChart.Charting;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;
using Android.Content;
using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;
using Android.Opengl;
using Android.Text;
using Java.Lang.Reflect;
using Java.Util;
using Android.Views.InputMethods;
using Android.Widget;
using SciChart.Drawing.Utility;
using Android.Graphics;
using SciChart.Core.Model;
using V = Android.Views;
using A = Android;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/ZoomExtentsModifier", DoNotGenerateAcw=true)]
	public partial class ZoomExtentsModifier : global::SciChart.Charting.Modifiers.GestureModifierBase {

		/// <summary>
		/// Class and method table for the Java ZoomExtentsModifier; the property and method lookups
		/// below use its signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/ZoomExtentsModifier", typeof (ZoomExtentsModifier));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell whether a call comes from this exact binding or from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper owns the reference.
		/// </summary>
		protected ZoomExtentsModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']/constructor[@name='ZoomExtentsModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ZoomExtentsModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, so a new one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type and takes over its local reference.
			// The no-argument construction is then completed by FinishCreateInstance.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']/field[@name='DEFAULT_ANIMATION_DURATION']"
		[Register ("DEFAULT_ANIMATION_DURATION")]
		public const long DefaultAnimationDuration = (long) 500;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']/method[@name='getDirection' and count(parameter)=0]"
		[Register ("getDirection", "()Lcom/scichart/charting/Direction2D;", "GetGetDirectionHandler")]
		public global::SciChart.Charting.Direction2D Direction {
			get {
				const string __id = "getDirection.()Lcom/scichart/charting/Direction2D;";
			
				// Non-virtual call, so it runs this Java class's getDirection even if a Java
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns a wrapper for the Java Direction2D, taking over the returned reference;
				// a null Java value becomes null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDirection", "(Lcom/scichart/charting/Direction2D;)V", "GetSetDirection_Lcom_scichart_charting_Direction2D_Handler")]
			set {
				const string __id = "setDirection.(Lcom/scichart/charting/Direction2D;)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null direction is passed to Java as a null reference, and the Java setter
					// decides how to treat it.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
				// Keeps the value's wrapper alive until the setter has returned.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']/method[@name='getExecuteOn' and count(parameter)=0]"
		[Register ("getExecuteOn", "()Lcom/scichart/charting/modifiers/ExecuteOn;", "GetGetExecuteOnHandler")]
		public global::SciChart.Charting.Modifiers.ExecuteOn ExecuteOn {
			get {
				const string __id = "getExecuteOn.()Lcom/scichart/charting/modifiers/ExecuteOn;";
			
				// Same non-virtual lookup as Direction, here for the Java ExecuteOn value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ExecuteOn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExecuteOn", "(Lcom/scichart/charting/modifiers/ExecuteOn;)V", "GetSetExecuteOn_Lcom_scichart_charting_modifiers_ExecuteOn_Handler")]
			set {
				const string __id = "setExecuteOn.(Lcom/scichart/charting/modifiers/ExecuteOn;)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null ExecuteOn is sent as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']/method[@name='getIsAnimated' and count(parameter)=0]"
		[Register ("getIsAnimated", "()Z", "GetGetIsAnimatedHandler")]
		public bool IsAnimated {
			get {
				const string __id = "getIsAnimated.()Z";
			
				// Booleans come back directly from JNI, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setIsAnimated", "(Z)V", "GetSetIsAnimated_ZHandler")]
			set {
				const string __id = "setIsAnimated.(Z)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed by value, so unlike the object setters there is nothing to keep alive
					// afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of performZoom, built once on first request.
		/// </summary>
		static Delegate cb_performZoom;
#pragma warning disable 0169
		static Delegate GetPerformZoomHandler ()
		{
			if (cb_performZoom == null)
				cb_performZoom = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PerformZoom);
			return cb_performZoom;
		}

		/// <summary>
		/// Java entry point for performZoom. It resolves the managed peer from its borrowed handle
		/// and calls the virtual PerformZoom so an override runs.
		/// </summary>
		static void n_PerformZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.ZoomExtentsModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ZoomExtentsModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PerformZoom ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomExtentsModifier']/method[@name='performZoom' and count(parameter)=0]"
		[Register ("performZoom", "()V", "GetPerformZoomHandler")]
		protected virtual unsafe void PerformZoom ()
		{
			// Name and descriptor of the no-argument Java method.
			const string __id = "performZoom.()V";
			try {
				// Uses virtual dispatch: for an instance of exactly this class, Java's performZoom
				// runs. From a managed subclass, base.PerformZoom reaches the Java implementation
				// non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	
	}
}
