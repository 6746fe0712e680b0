/*
 * Gives C# a single static call, CreateFrom, which hands an Android Bitmap and a RectF region to
 * the Java createFrom method and wraps the Bitmap it returns. The instance constructor and peer
 * properties only bind this type to its Java class through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/BitmapUtil", DoNotGenerateAcw=true)]
	public  sealed class BitmapUtil : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		//
		// Get the nint threshold type.
		// We may need to construct an instance of it.
		//
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BitmapUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/constructor[@name='BitmapUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Start, SetHandle and Finish must run in that order with the same "()V"
				// signature, so that the wrapper owns the Java reference before construction
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/drawing/utility/BitmapUtil", typeof (BitmapUtil));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/method[@name='createFrom' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register ("createFrom", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap CreateFrom (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.RectF bitmapRegion)
		{
			const string __id = "createFrom.(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;";

			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null bitmap or bitmapRegion is sent to Java as a null reference. Nothing here
				// checks the region against the bitmap's size.
				__args [0] = new JniArgumentValue ((bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue ((bitmapRegion) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapRegion).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java result is wrapped as an Android.Graphics.Bitmap, which takes over the
				// local reference; a zero handle returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the Java call has returned, so their handles
				// remain valid while Java reads them.
				GC.KeepAlive (bitmap);
				GC.KeepAlive (bitmapRegion);
			}
		}
	}
}
