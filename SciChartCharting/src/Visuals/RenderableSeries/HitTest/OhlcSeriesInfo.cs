/*
 * Exposes the hit-test result for an open/high/low/close series: five raw values stored as Java
 * fields and five formatted strings produced by Java getters. Each raw-value property reads or
 * writes the Java field directly by its name and type signature, so no Java getter or setter runs.
 * Each formatted value comes in two forms, the Java CharSequence and a .NET string made from it,
 * with null passed through. Instances are created from an OHLC renderable series or wrapped from
 * an existing Java handle, and every member resolves through the shared peer table at the end.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/OhlcSeriesInfo", 
		DoNotGenerateAcw=true)]
	public class OhlcSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/field[@name='closeValue']"
		[Register ("closeValue")]
		public global::Java.Lang.IComparable? CloseValue {
			// The field read returns a new local reference; TransferLocalRef lets the wrapper take
			// it over and release it, and an unset field comes back as null.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("closeValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A null value becomes a zero handle, which stores Java null in the field.
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("closeValue.Ljava/lang/Comparable;", this, new JniObjectReference (local_value));
				} finally {
					// Deleted after the store because the Java field now holds its own reference;
					// keeping it would leak one local reference per assignment.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/field[@name='highValue']"
		[Register ("highValue")]
		public global::Java.Lang.IComparable? HighValue {
			// Same read pattern as CloseValue, on the high field; the result is typed only as a
			// Java Comparable, so the caller has to convert it to the concrete value type it
			// expects.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("highValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The string names both the field and its JNI type, here Comparable, and must
					// match the Java declaration exactly or the field lookup fails.
					_members.InstanceFields.SetValue ("highValue.Ljava/lang/Comparable;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/field[@name='lowValue']"
		[Register ("lowValue")]
		public global::Java.Lang.IComparable? LowValue {
			// Each read crosses into Java again and looks up a wrapper, so reading the value once
			// into a local is cheaper than reading the property repeatedly.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("lowValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes only the Java field; no Java setter or listener runs on this
					// assignment.
					_members.InstanceFields.SetValue ("lowValue.Ljava/lang/Comparable;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/field[@name='openValue']"
		[Register ("openValue")]
		public global::Java.Lang.IComparable? OpenValue {
			// Reads the open field the same way; the value is an object reference, so it can be
			// null when Java left it unset.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("openValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The reference is released in finally so it is also freed when SetValue
					// throws.
					_members.InstanceFields.SetValue ("openValue.Ljava/lang/Comparable;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/field[@name='xValue']"
		[Register ("xValue")]
		public global::Java.Lang.IComparable? XValue {
			// X position of the hit point, read straight from the Java field with ownership of the
			// returned local reference taken by the wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("xValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the Java object behind value; a managed object that has no Java peer
					// cannot be passed here.
					_members.InstanceFields.SetValue ("xValue.Ljava/lang/Comparable;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class's handle with this class's own, so lookups through class_ref use
		/// OhlcSeriesInfo rather than SeriesInfo.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper releases
		/// the given reference.
		/// </summary>
		protected OhlcSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/constructor[@name='OhlcSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.OhlcRenderableSeriesBase']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/OhlcRenderableSeriesBase;)V", "")]
		public unsafe OhlcSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.OhlcRenderableSeriesBase renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/OhlcRenderableSeriesBase;)V";

			// A nonzero handle means the Java object already exists and is bound, so the
			// constructor does nothing more.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is passed to Java as a null reference; whether the Java
				// constructor accepts that is decided in Java.
				__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				// Start obtains the Java object, SetHandle binds it to this wrapper, and Finish
				// completes construction with the same argument; this order lets callbacks during
				// construction find the managed instance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the series wrapper alive until Java has finished using its handle.
				GC.KeepAlive (renderableSeries);
			}
		}

		public unsafe global::Java.Lang.ICharSequence FormattedCloseValueFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/method[@name='getFormattedCloseValue' and count(parameter)=0]"
			[Register ("getFormattedCloseValue", "()Ljava/lang/CharSequence;", "GetGetFormattedCloseValueHandler")]
			get {
					const string __id = "getFormattedCloseValue.()Ljava/lang/CharSequence;";
				try {
					// Nonvirtual, so the Java getFormattedCloseValue of this class runs even when
					// the instance is a subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedCloseValue {
			get {
				var cs = FormattedCloseValueFormatted;
				// Example: a CharSequence holding "12.5" gives the string "12.5"; a null
				// CharSequence gives null instead of throwing.
				return cs == null ? null : cs.ToString ();
			}
		}

		public unsafe global::Java.Lang.ICharSequence FormattedHighValueFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/method[@name='getFormattedHighValue' and count(parameter)=0]"
			[Register ("getFormattedHighValue", "()Ljava/lang/CharSequence;", "GetGetFormattedHighValueHandler")]
			get {
					const string __id = "getFormattedHighValue.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it; nothing is left for the caller to free.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedHighValue {
			get {
				var cs = FormattedHighValueFormatted;
				// Converts through CharSequence.ToString, so any styling the Java text carried is
				// dropped and only its characters remain.
				return cs == null ? null : cs.ToString ();
			}
		}

		public unsafe global::Java.Lang.ICharSequence FormattedLowValueFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/method[@name='getFormattedLowValue' and count(parameter)=0]"
			[Register ("getFormattedLowValue", "()Ljava/lang/CharSequence;", "GetGetFormattedLowValueHandler")]
			get {
					const string __id = "getFormattedLowValue.()Ljava/lang/CharSequence;";
				try {
					// Calls this class's Java getter directly, bypassing any Java subclass
					// override of getFormattedLowValue.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedLowValue {
			get {
				var cs = FormattedLowValueFormatted;
				// Null from Java stays null here; callers that display the value should handle
				// that case.
				return cs == null ? null : cs.ToString ();
			}
		}

		public unsafe global::Java.Lang.ICharSequence FormattedOpenValueFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/method[@name='getFormattedOpenValue' and count(parameter)=0]"
			[Register ("getFormattedOpenValue", "()Ljava/lang/CharSequence;", "GetGetFormattedOpenValueHandler")]
			get {
					const string __id = "getFormattedOpenValue.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Each read calls into Java again, so the text reflects the current Java state
					// rather than a cached copy.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedOpenValue {
			get {
				var cs = FormattedOpenValueFormatted;
				// Plain-string form of FormattedOpenValueFormatted, with the same null rule.
				return cs == null ? null : cs.ToString ();
			}
		}

		public unsafe global::Java.Lang.ICharSequence FormattedXValueFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='OhlcSeriesInfo']/method[@name='getFormattedXValue' and count(parameter)=0]"
			[Register ("getFormattedXValue", "()Ljava/lang/CharSequence;", "GetGetFormattedXValueHandler")]
			get {
					const string __id = "getFormattedXValue.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Nonvirtual call to the Java getFormattedXValue of this class; the returned
					// local reference is owned by the wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedXValue {
			get {
				var cs = FormattedXValueFormatted;
				// Example: a CharSequence holding "3" becomes "3"; a null result stays null.
				return cs == null ? null : cs.ToString ();
			}
		}
		
		/// <summary>
		/// Created once per type and shared by every field, method and constructor lookup above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/OhlcSeriesInfo", typeof (OhlcSeriesInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
