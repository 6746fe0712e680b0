/*
 * Lets C# code work with a Java hit-test result for a uniform heatmap series. It holds two integer
 * grid indices and x, y and z values typed as Comparable. Every property reads or writes the
 * matching field of the Java object through JNI, so the Java object is the only store of state and
 * nothing is cached on the managed side. All field and method lookups go through the static
 * _members table, keyed by Java name plus JNI signature. A managed instance is built in one of two
 * ways: the public constructor creates a new Java object, and the protected constructor wraps a
 * Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapSeriesInfo", DoNotGenerateAcw=true)]
	public partial class UniformHeatmapSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/field[@name='xIndex']"
		[Register ("xIndex")]
		public int XIndex {
			get {
				const string __id = "xIndex.I";

				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			// Writes the int straight into the Java field. No range check is made here, so any int
			// the caller passes is stored as given.
			set {
				const string __id = "xIndex.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/field[@name='xValue']"
		[Register ("xValue")]
		public unsafe global::Java.Lang.IComparable XValue {
			// GetObjectValue returns a new local reference, and TransferLocalRef hands its
			// ownership to the returned wrapper, so no local reference is left over. A null Java
			// field yields a zero handle, which comes back as a null C# reference.
			get {
				const string __id = "xValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xValue.Ljava/lang/Comparable;";

				// Makes a local JNI reference for the value so the field can be set. A null value
				// gives a zero handle, which stores Java null in the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the local reference in finally, so it is released even if SetValue
					// throws. The Java field keeps its own reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/field[@name='yIndex']"
		[Register ("yIndex")]
		public int YIndex {
			get {
				const string __id = "yIndex.I";

				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "yIndex.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/field[@name='yValue']"
		[Register ("yValue")]
		public unsafe global::Java.Lang.IComparable YValue {
			// The returned wrapper owns the local reference the field read produced.
			get {
				const string __id = "yValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "yValue.Ljava/lang/Comparable;";

				// The local reference made here is only needed for the SetValue call, and the
				// finally block frees it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/field[@name='zValue']"
		[Register ("zValue")]
		public unsafe global::Java.Lang.IComparable ZValue {
			// Reads the heatmap cell's z value through the same Comparable field path as XValue
			// and YValue.
			get {
				const string __id = "zValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "zValue.Ljava/lang/Comparable;";

				// Like the other object setters, a null value clears the Java field and the local
				// reference is always freed.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class this wrapper is bound to, taken from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and which
		/// managed type this layer belongs to. Calls made through the base type are then resolved
		/// against this class rather than the parent's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single static table per type holds the Java class name and the managed type. Field and
		/// method lookups made through it are resolved by name and signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapSeriesInfo", typeof (UniformHeatmapSeriesInfo));

		protected UniformHeatmapSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/constructor[@name='UniformHeatmapSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.FastUniformHeatmapRenderableSeries']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/FastUniformHeatmapRenderableSeries;)V", "")]
		public unsafe UniformHeatmapSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.FastUniformHeatmapRenderableSeries renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be attached before this body runs, for example when the
			// Java side created the instance and activated the managed peer. In that case no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is passed to Java as a null reference. Otherwise the raw handle of
				// the existing wrapper is used, and no new local reference is made.
				__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				// Construction takes three ordered steps. StartCreateInstance allocates the Java
				// object, SetHandle binds it to this wrapper and takes over its local reference,
				// and FinishCreateInstance runs the Java constructor with the series argument.
				// Doing the binding before the constructor runs means any callbacks during
				// construction already find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastUniformHeatmapRenderableSeries;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastUniformHeatmapRenderableSeries;)V", this, __args);
			} finally {
				// Only the raw handle of the series crossed into Java, so KeepAlive stops the
				// collector from finalising the series wrapper before the JNI calls finish.
				global::System.GC.KeepAlive (renderableSeries);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/method[@name='getFormattedXValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedXValueFormatted {
			[Register ("getFormattedXValue", "()Ljava/lang/CharSequence;", "GetGetFormattedXValueHandler")]
			get {
				const string __id = "getFormattedXValue.()Ljava/lang/CharSequence;";
				try {
					// This is a nonvirtual call, so it runs this Java class's getFormattedXValue
					// even when the object is a Java subclass that overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedXValue {
			get {
				// Returns null when the Java method returns null, and otherwise the char sequence
				// converted with ToString. The property is read once for the test and again for
				// the conversion, so the Java method runs twice on each access.
				if (FormattedXValueFormatted != null)
					return FormattedXValueFormatted.ToString ();

				return null;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='UniformHeatmapSeriesInfo']/method[@name='getFormattedYValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedYValueFormatted {
			[Register ("getFormattedYValue", "()Ljava/lang/CharSequence;", "GetGetFormattedYValueHandler")]
			get {
				const string __id = "getFormattedYValue.()Ljava/lang/CharSequence;";
				try {
					// Nonvirtual call to this class's getFormattedYValue; the result wrapper takes
					// ownership of the returned local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedYValue {
			get {
				// Same null handling as FormattedXValue. The Java method is called twice, once for
				// the null test and once for the conversion.
				if (FormattedYValueFormatted != null)
					return FormattedYValueFormatted.ToString ();

				return null;
			}
		}

	}
}
