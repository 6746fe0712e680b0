/*
 * Wraps a Java object that holds two fields, sliceTooltips and xyCoordinate, and can have a theme
 * applied. Both properties read and write those Java fields directly instead of calling Java
 * methods. The constructor takes a function object and must bind the Java peer before the fields
 * are touched; PieChartTooltipBehaviorBase implements IFunc1, so such a behaviour can be passed to
 * it. ApplyThemeProvider forwards to Java, and n_ApplyThemeProvider carries Java calls back to a
 * managed override.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='Slice']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/Slice", DoNotGenerateAcw=true)]
	public class Slice : global::Java.Lang.Object, global::SciChart.Charting.Themes.IThemeable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='Slice']/field[@name='sliceTooltips']"
		[Register ("sliceTooltips")]
		public global::SciChart.Core.Observable.ProjectionCollection SliceTooltips {
			// Each read is a JNI field access found by the field's type signature. The returned
			// wrapper owns the local reference GetObject receives.
			get {
				const string __id = "sliceTooltips.Lcom/scichart/core/observable/ProjectionCollection;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.ProjectionCollection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "sliceTooltips.Lcom/scichart/core/observable/ProjectionCollection;";
				// A temporary local reference is made for value and deleted in finally, so it is
				// released even if SetValue throws. The Java field keeps its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='Slice']/field[@name='xyCoordinate']"
		[Register ("xyCoordinate")]
		public global::Android.Graphics.PointF XyCoordinate {
			// Same field-access pattern for the PointF field. The result wraps the Java PointF
			// itself, so changing its coordinates changes the point this Slice holds.
			get {
				const string __id = "xyCoordinate.Landroid/graphics/PointF;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "xyCoordinate.Landroid/graphics/PointF;";
				// As with sliceTooltips, the temporary local reference is released in every case.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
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
		/// Table of JNI ids for the Java Slice class, used for field access and method calls alike.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/Slice", typeof (Slice));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected Slice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='Slice']/constructor[@name='Slice' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Func1']]"
		[Register (".ctor", "(Lcom/scichart/core/common/Func1;)V", "")]
		public unsafe Slice (global::SciChart.Core.Common.IFunc1 getSeriesTooltipFunc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a Java peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) getSeriesTooltipFunc) == null ? IntPtr.Zero : ((global::Java.Lang.Object) getSeriesTooltipFunc).Handle);
			// Creates the Java object, binds it with SetHandle, then finishes construction.
			// KeepAlive holds getSeriesTooltipFunc until the Java constructor has received its
			// handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/core/common/Func1;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/core/common/Func1;)V", this, __args);
			GC.KeepAlive (getSeriesTooltipFunc);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='Slice']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			// Calls applyThemeProvider with Java virtual dispatch; a null provider becomes a Java
			// null, and themeProvider is kept alive until the call returns.
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) themeProvider) == null ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (themeProvider);
		}

		/// <summary>
		/// Cached delegate for calls of applyThemeProvider from Java into managed code.
		/// </summary>
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		/// <summary>
		/// Borrows both references and calls the virtual ApplyThemeProvider, so a managed override
		/// runs when Java applies a theme.
		/// </summary>
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Modifiers.Behaviors.Slice __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.Slice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}
#pragma warning restore 0169

	}
}
