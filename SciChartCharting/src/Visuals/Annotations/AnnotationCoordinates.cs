/*
 * Wraps the Java class AnnotationCoordinates, a mutable holder of two float points pt1 and pt2, an
 * integer Point offset and a Rect named annotationsSurfaceBounds. Each is a read-write property
 * backed directly by the Java instance field: getters read the field and wrap it in a managed
 * peer, and setters pass a fresh local reference into the field and release it afterwards. The
 * public constructor creates a new Java instance, and Clear calls the Java clear method. Nothing
 * is cached in managed code, so reads reflect the Java object's current fields.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnnotationCoordinates", DoNotGenerateAcw=true)]
	public sealed class AnnotationCoordinates : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']/field[@name='annotationsSurfaceBounds']"
		[Register ("annotationsSurfaceBounds")]
		public global::Android.Graphics.Rect AnnotationsSurfaceBounds {
			get {
				const string __id = "annotationsSurfaceBounds.Landroid/graphics/Rect;";
				// The id pairs the field name with its JNI type; when the Java field holds null,
				// the handle is zero and GetObject returns null.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "annotationsSurfaceBounds.Landroid/graphics/Rect;";
				// ToLocalJniHandle makes a new local reference to the value's Java object, or zero
				// for null, which writes null into the field; the finally block deletes that
				// reference whether or not SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']/field[@name='offset']"
		[Register ("offset")]
		public global::Android.Graphics.Point Offset {
			get {
				const string __id = "offset.Landroid/graphics/Point;";
				// Offset, Pt1 and Pt2 use the same read and write steps as
				// AnnotationsSurfaceBounds; only the field name and the JNI type in the id differ.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "offset.Landroid/graphics/Point;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']/field[@name='pt1']"
		[Register ("pt1")]
		public global::Android.Graphics.PointF Pt1 {
			get {
				const string __id = "pt1.Landroid/graphics/PointF;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "pt1.Landroid/graphics/PointF;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']/field[@name='pt2']"
		[Register ("pt2")]
		public global::Android.Graphics.PointF Pt2 {
			get {
				const string __id = "pt2.Landroid/graphics/PointF;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "pt2.Landroid/graphics/PointF;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this peer stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java AnnotationCoordinates; the transfer value
		/// decides whether this peer owns the reference.
		/// </summary>
		internal AnnotationCoordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches field and method IDs for this Java class; all properties, the constructor and
		/// Clear resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationCoordinates", typeof (AnnotationCoordinates));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']/constructor[@name='AnnotationCoordinates' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnnotationCoordinates () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so returning
			// here keeps the constructor from creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The steps must run in this order: the Java object is obtained, SetHandle binds
				// its local reference to this peer and takes ownership of it, and only then is
				// construction finished for that object.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinates']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the Java
				// class's own clear runs; which fields it resets is decided on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
