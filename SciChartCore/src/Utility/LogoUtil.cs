/*
 * Gives managed code two static getters that call a Java class through JNI. Each getter looks up
 * its Java method by name and signature in the shared _members table, calls it with no arguments,
 * and wraps the returned Java object as a Bitmap or a Drawable. The getters need no instance,
 * although the class can still be constructed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/LogoUtil", DoNotGenerateAcw=true)]
	public sealed class LogoUtil
		: global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference held by _members, the same handle that ThresholdClass
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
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

		internal LogoUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogoUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle runs before FinishCreateInstance, so the Java object is already bound to
			// this wrapper when construction completes. TransferLocalRef passes ownership of the
			// local reference to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogoUtil']/method[@name='getPoweredBySciChartLogo' and count(parameter)=0]"
		public static unsafe global::Android.Graphics.Bitmap PoweredBySciChartLogo {
			[Register ("getPoweredBySciChartLogo", "()Landroid/graphics/Bitmap;", "GetGetPoweredBySciChartLogoHandler")]
			get {
				const string __id = "getPoweredBySciChartLogo.()Landroid/graphics/Bitmap;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// A null Java result has a zero handle and comes back as null. Otherwise the
				// wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogoUtil']/method[@name='getPoweredBySciChartLogoDrawable' and count(parameter)=0]"
		public static unsafe global::Android.Graphics.Drawables.Drawable PoweredBySciChartLogoDrawable {
			[Register ("getPoweredBySciChartLogoDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetPoweredBySciChartLogoDrawableHandler")]
			get {
				const string __id = "getPoweredBySciChartLogoDrawable.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Caches the class and method lookups for the Java type by its JNI name, and every member
		/// of this class uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/LogoUtil", typeof (LogoUtil));
	}
}
