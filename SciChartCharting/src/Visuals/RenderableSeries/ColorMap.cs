/*
 * Wraps a Java color map made of packed ARGB colors and float stops, and can render one into an
 * Android Bitmap. Convenience constructors turn Android Color values into ints with ToArgb and
 * chain to the int-based constructors, which build the Java object. The Colors and Stops
 * properties read and replace the Java int[] and float[] fields directly. CreateColorMapBitmap
 * calls a static Java method with a map and a pixel size.
 */
namespace SciChart.Charting.Visuals.RenderableSeries
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Android.Graphics;
	using Android.Runtime;
	using Java.Interop;

	using Object = Java.Lang.Object;

	[Register ("com/scichart/charting/visuals/renderableSeries/ColorMap", DoNotGenerateAcw=true)]
	public class ColorMap : Object
	{
		/// <summary>
		/// Each Color is packed into an int with ToArgb, keeping its order. The result goes with
		/// the unchanged stops array to the ([I[F)V constructor.
		/// </summary>
		public ColorMap(Color[] colors, float[] stops) : this(colors.Select(color => color.ToArgb()).ToArray(), stops)
		{
		}

		/// <summary>
		/// The two-color form packs both ends with ToArgb and chains to the (II)V constructor.
		/// </summary>
		public ColorMap(Color startColor, Color endColor) : this(startColor.ToArgb(), endColor.ToArgb())
		{
		}

		[Register("colors")]
		public IList<int> Colors {
			get {
				// Returns a list over the Java field with signature [I, taking over its local
				// reference.
				return Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("colors.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Setting builds a Java int[] from the list as a local reference and stores it
				// into the field. It deletes the local reference in finally.
				IntPtr local_value = JavaArray<int>.ToLocalJniHandle (value);;
				try {
					_members.InstanceFields.SetValue ("colors.[I", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register("stops")]
		public IList<float> Stops {
			get {
				// Works the same way as Colors, for the float[] field with signature [F.
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stops.[F", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JavaArray<float>.ToLocalJniHandle (value);;
				try {
					_members.InstanceFields.SetValue ("stops.[F", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected ColorMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(II)V", "")]
		public unsafe ColorMap (int startColor, int endColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(II)V";

			// A non-zero Handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both colors travel as plain JNI ints.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (startColor);
			args [1] = new JniArgumentValue (endColor);
			var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (id, this, args);
		}

		[Register (".ctor", "([I[F)V", "")]
		public unsafe ColorMap (int[] colors, float[] stops) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "([I[F)V";

			if (Handle != IntPtr.Zero)
				return;

			// JNIEnv.NewArray copies each managed array into a new Java array before the
			// constructor runs.
			IntPtr nativeColors = JNIEnv.NewArray (colors);
			IntPtr nativeStops = JNIEnv.NewArray (stops);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeColors);
				args [1] = new JniArgumentValue (nativeStops);
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, args);
			} finally {
				// After construction, the Java array contents are copied back into the managed
				// array and its local reference is deleted; a null array skips both steps.
				if (colors != null) {
					JNIEnv.CopyArray (nativeColors, colors);
					JNIEnv.DeleteLocalRef (nativeColors);
				}
				if (stops != null) {
					JNIEnv.CopyArray (nativeStops, stops);
					JNIEnv.DeleteLocalRef (nativeStops);
				}
				// Both managed arrays stay reachable until this point, covering the whole
				// constructor call.
				GC.KeepAlive (colors);
				GC.KeepAlive (stops);
			}
		}

		[Register ("createColorMapBitmap", "(Lcom/scichart/charting/visuals/renderableSeries/ColorMap;II)Landroid/graphics/Bitmap;", "")]
		public static unsafe Bitmap CreateColorMapBitmap (ColorMap colorMap, int width, int height)
		{
			// Static Java method taking a map and integer width and height, returning an
			// android.graphics.Bitmap.
			const string id = "createColorMapBitmap.(Lcom/scichart/charting/visuals/renderableSeries/ColorMap;II)Landroid/graphics/Bitmap;";

			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			// A null colorMap is passed to Java as null.
			args [0] = new JniArgumentValue ((colorMap == null) ? IntPtr.Zero : colorMap.Handle);
			args [1] = new JniArgumentValue (width);
			args [2] = new JniArgumentValue (height);
			var result = _members.StaticMethods.InvokeObjectMethod (id, args);
			// The Java Bitmap is wrapped with TransferLocalRef. colorMap is then kept alive until
			// the call has fully returned.
			Bitmap bitmap = Object.GetObject<Bitmap> (result.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (colorMap);
			return bitmap;
		}

		/// <summary>
		/// Static binding table for the Java ColorMap class, used for fields, constructors and the
		/// static method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/ColorMap", typeof (ColorMap));
	}
}
