/*
 * Wraps a Java UniformHeatmapRenderPassData object and exposes its grid description and colouring
 * data. This covers start, step, end and size for X and Y, a yPointRange, minimum and maximum, a
 * colour map int array, and the zValues and zColors collections. Every property reads or writes
 * the Java field directly through the static _members table. Values are therefore fetched across
 * JNI on each access, and the managed side neither caches them nor keeps fields consistent with
 * one another. PointsCount always runs the Java class's own implementation. UpdateCoords can be
 * called from managed code, or can reach a managed override from Java through n_UpdateCoords_I.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/UniformHeatmapRenderPassData", DoNotGenerateAcw=true)]
	public partial class UniformHeatmapRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='colorMapArray']"
		[Register ("colorMapArray")]
		public global::System.Collections.Generic.IList<int> ColorMapArray {
			get {
				const string __id = "colorMapArray.[I";
			
				try {
					 // The field is an int[] (descriptor "[I"). JavaArray<int>.FromJniHandle takes
					 // ownership of the local reference and returns a list built on that Java
					 // array.
					 return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "colorMapArray.[I";
				// ToLocalJniHandle turns the list into a Java int[] reference for the field. A
				// null list gives a zero handle and so a null field.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference only drops this method's handle, while the
					// field keeps the array alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='maximum']"
		[Register ("maximum")]
		public double Maximum {
			get {
				const string __id = "maximum.D";
			
				try {
					// ".D" is the JNI descriptor for double. Maximum and Minimum are separate
					// fields, and nothing here checks that Minimum is below Maximum.
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "maximum.D";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='minimum']"
		[Register ("minimum")]
		public double Minimum {
			get {
				const string __id = "minimum.D";
			
				try {
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "minimum.D";
			
				try {
					// Written straight to the Java field, so setting Minimum alone leaves Maximum
					// unchanged.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='xEnd']"
		[Register ("xEnd")]
		public double XEnd {
			get {
				const string __id = "xEnd.D";
			
				try {
					// XStart, XStep, XEnd and XSize are four separate fields. Setting one does not
					// recompute the others, so any relation between them must be kept by the code
					// that writes them.
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "xEnd.D";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='xSize']"
		[Register ("xSize")]
		public int XSize {
			get {
				const string __id = "xSize.I";
			
				try {
					// ".I" marks a 32-bit int field, read with GetInt32Value.
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "xSize.I";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='xStart']"
		[Register ("xStart")]
		public double XStart {
			get {
				const string __id = "xStart.D";
			
				try {
					// Read fresh from Java on each access, like the other scalar fields.
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "xStart.D";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='xStep']"
		[Register ("xStep")]
		public double XStep {
			get {
				const string __id = "xStep.D";
			
				try {
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "xStep.D";
			
				try {
					// XStep is stored as given, and a zero or negative step is passed to Java
					// without any check here.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='yEnd']"
		[Register ("yEnd")]
		public double YEnd {
			get {
				const string __id = "yEnd.D";
			
				try {
					// The Y fields mirror the X fields: YStart, YStep, YEnd and YSize are stored
					// separately with the same descriptors.
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "yEnd.D";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='yPointRange']"
		[Register ("yPointRange")]
		public global::SciChart.Data.Model.IndexRange YPointRange {
			get {
				const string __id = "yPointRange.Lcom/scichart/data/model/IndexRange;";
			
				try {
					// Returns the managed wrapper for the IndexRange object the Java field holds.
					// Two reads give wrappers over the same Java object unless the field was
					// reassigned in between.
					return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "yPointRange.Lcom/scichart/data/model/IndexRange;";
				// Stores a reference to value, not a copy, and a null value becomes a zero handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='ySize']"
		[Register ("ySize")]
		public int YSize {
			get {
				const string __id = "ySize.I";
			
				try {
					// ".I" int field, set independently of XSize.
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "ySize.I";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='yStart']"
		[Register ("yStart")]
		public double YStart {
			get {
				const string __id = "yStart.D";
			
				try {
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "yStart.D";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='yStep']"
		[Register ("yStep")]
		public double YStep {
			get {
				const string __id = "yStep.D";
			
				try {
					return _members.InstanceFields.GetDoubleValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "yStep.D";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='zColors']"
		[Register ("zColors")]
		public global::SciChart.Core.Model.IntegerValues ZColors {
			get {
				const string __id = "zColors.Lcom/scichart/core/model/IntegerValues;";
			
				try {
					// ZColors and ZValues are separate Java collections, and writing one does not
					// update the other.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IntegerValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "zColors.Lcom/scichart/core/model/IntegerValues;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/field[@name='zValues']"
		[Register ("zValues")]
		public global::SciChart.Core.Model.DoubleValues ZValues {
			get {
				const string __id = "zValues.Lcom/scichart/core/model/DoubleValues;";
			
				try {
					// Wraps the DoubleValues object in the field, so edits through it change the
					// Java data.
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "zValues.Lcom/scichart/core/model/DoubleValues;";
				// The local handle is created here and always deleted in finally, whether or not
				// SetValue succeeds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the SeriesRenderPassData table so every id above is resolved on this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/UniformHeatmapRenderPassData", typeof (UniformHeatmapRenderPassData));

		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java instance according to the given ownership transfer.
		/// </summary>
		protected UniformHeatmapRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/constructor[@name='UniformHeatmapRenderPassData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UniformHeatmapRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No Java object is created when the base constructor already bound one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle is set between the start and finish steps, so the wrapper owns its
				// Java object once construction returns.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/method[@name='pointsCount' and count(parameter)=0]"
		[Register ("pointsCount", "()I", "")]
		public sealed override unsafe int PointsCount ()
		{
			const string __id = "pointsCount.()I";
			
			try {
				// InvokeNonvirtualInt32Method always calls this Java class's own pointsCount, even
				// on a subclass. The method is sealed and its Register entry names no handler, so
				// Java cannot reach a managed override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and then reused.
		/// </summary>
		static Delegate cb_updateCoords_I;
		static Delegate GetUpdateCoords_IHandler ()
		{
			if (cb_updateCoords_I == null)
				cb_updateCoords_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateCoords_I);
			return cb_updateCoords_I;
		}

		/// <summary>
		/// Java passes size as a plain int, so no marshalling is needed before the virtual
		/// UpdateCoords runs on the borrowed peer.
		/// </summary>
		static void n_UpdateCoords_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.UniformHeatmapRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.UniformHeatmapRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCoords (size);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='UniformHeatmapRenderPassData']/method[@name='updateCoords' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updateCoords", "(I)V", "GetUpdateCoords_IHandler")]
		protected override unsafe void UpdateCoords (int size)
		{
			const string __id = "updateCoords.(I)V";
			
			try {
				// The single int argument goes in a one-slot stack buffer, which lives until this
				// method returns and so outlasts the Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// Dispatches virtually for this exact type and nonvirtually for managed
				// subclasses, so an override calling base reaches Java instead of itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
