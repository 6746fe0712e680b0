/*
 * Wraps a Java zoom-and-pan gesture modifier and exposes four settings as managed properties:
 * ClipModeTargetX, ClipModeX, Direction and ZoomExtentsY. Each getter or setter makes one
 * non-virtual JNI call into the matching Java accessor. No value is held on the managed side, so
 * reads reflect Java's current state. The constructor must create the Java object first, since
 * every accessor calls through its Handle.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomPanModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/ZoomPanModifier", DoNotGenerateAcw=true)]
	public partial class ZoomPanModifier : global::SciChart.Charting.Modifiers.GestureModifierBase {

		/// <summary>
		/// Class and method table for the Java ZoomPanModifier; all accessor signature strings
		/// below resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/ZoomPanModifier", typeof (ZoomPanModifier));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies this binding to the runtime for calls from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java object rather than creating one.
		/// </summary>
		protected ZoomPanModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomPanModifier']/constructor[@name='ZoomPanModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ZoomPanModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual managed type and takes over its local
			// reference. FinishCreateInstance then completes the no-argument construction.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomPanModifier']/method[@name='getClipModeTargetX' and count(parameter)=0]"
		[Register ("getClipModeTargetX", "()Lcom/scichart/charting/ClipModeTarget;", "GetGetClipModeTargetXHandler")]
		public global::SciChart.Charting.ClipModeTarget ClipModeTargetX {
			get {
				const string __id = "getClipModeTargetX.()Lcom/scichart/charting/ClipModeTarget;";
			
				// Non-virtual call, so this Java class's getter runs regardless of Java subclass
				// overrides.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned ClipModeTarget, taking over the local reference; a null Java
				// value gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipModeTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClipModeTargetX", "(Lcom/scichart/charting/ClipModeTarget;)V", "GetSetClipModeTargetX_Lcom_scichart_charting_ClipModeTarget_Handler")]
			set {
				const string __id = "setClipModeTargetX.(Lcom/scichart/charting/ClipModeTarget;)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null target reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
				// Keeps the value's wrapper reachable until the JNI call completes.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomPanModifier']/method[@name='getClipModeX' and count(parameter)=0]"
		[Register ("getClipModeX", "()Lcom/scichart/charting/ClipMode;", "GetGetClipModeXHandler")]
		public global::SciChart.Charting.ClipMode ClipModeX {
			get {
				const string __id = "getClipModeX.()Lcom/scichart/charting/ClipMode;";
			
				// Same non-virtual read pattern as ClipModeTargetX, here for the clip mode on X.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClipModeX", "(Lcom/scichart/charting/ClipMode;)V", "GetSetClipModeX_Lcom_scichart_charting_ClipMode_Handler")]
			set {
				const string __id = "setClipModeX.(Lcom/scichart/charting/ClipMode;)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a null reference, and the Java setter decides how to treat
					// it.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomPanModifier']/method[@name='getDirection' and count(parameter)=0]"
		[Register ("getDirection", "()Lcom/scichart/charting/Direction2D;", "GetGetDirectionHandler")]
		public global::SciChart.Charting.Direction2D Direction {
			get {
				const string __id = "getDirection.()Lcom/scichart/charting/Direction2D;";
			
				// Reads the Java direction with the same non-virtual call used by the other
				// getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDirection", "(Lcom/scichart/charting/Direction2D;)V", "GetSetDirection_Lcom_scichart_charting_Direction2D_Handler")]
			set {
				const string __id = "setDirection.(Lcom/scichart/charting/Direction2D;)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Direction2D wrapper's handle; a null value becomes a null
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ZoomPanModifier']/method[@name='getZoomExtentsY' and count(parameter)=0]"
		[Register ("getZoomExtentsY", "()Z", "GetGetZoomExtentsYHandler")]
		public bool ZoomExtentsY {
			get {
				const string __id = "getZoomExtentsY.()Z";
			
				// The boolean comes back as a plain value, with no reference to manage.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setZoomExtentsY", "(Z)V", "GetSetZoomExtentsY_ZHandler")]
			set {
				const string __id = "setZoomExtentsY.(Z)V";
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed by value, so no keep-alive follows.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				}
			}
		}
	
	}
}
