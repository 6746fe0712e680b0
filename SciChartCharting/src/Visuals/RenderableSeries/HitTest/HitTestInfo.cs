/*
 * Exposes the Java hit-test result object to managed code. It provides seven public fields read
 * and written directly through JNI: data and point indexes, the hit series, the test point and
 * radius, and two flags. It also offers construction, an IsEmpty query, Clear and Set. Primitive
 * fields pass values straight through, while object fields wrap or create JNI references on each
 * access. Clear and Set can be overridden by managed subclasses, and Java calls on such objects
 * reach the override through cached callback delegates and n_* trampolines.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo", DoNotGenerateAcw=true)]
	public partial class HitTestInfo : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		/// <summary>
		/// Lookup table for the Java HitTestInfo class; each field and method id below is resolved
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo", typeof (HitTestInfo));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='dataSeriesIndex']"
		[Register ("dataSeriesIndex")]
		public int DataSeriesIndex {
			get {
				const string __id = "dataSeriesIndex.I";
				// A primitive int read by value, so no JNI reference is created or freed.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "dataSeriesIndex.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='hitRenderableSeries']"
		[Register ("hitRenderableSeries")]
		public global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries HitRenderableSeries {
			get {
				const string __id = "hitRenderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the Java series stored in the field, taking over the local reference; a
				// Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "hitRenderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
				// A temporary local reference holds the value during the write and is deleted in
				// finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='hitTestPoint']"
		[Register ("hitTestPoint")]
		public global::Android.Graphics.PointF HitTestPoint {
			get {
				const string __id = "hitTestPoint.Landroid/graphics/PointF;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns a wrapper for the PointF object held in the Java field, or null when the
				// field holds null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "hitTestPoint.Landroid/graphics/PointF;";
				// Same create, write, delete sequence as the other object-field setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='hitTestRadius']"
		[Register ("hitTestRadius")]
		public float HitTestRadius {
			get {
				const string __id = "hitTestRadius.F";
				// A primitive float field, read and written by value.
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "hitTestRadius.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='isHit']"
		[Register ("isHit")]
		public bool IsHit {
			get {
				const string __id = "isHit.Z";
				// A primitive boolean field with no reference handling.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isHit.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='isWithinDataBounds']"
		[Register ("isWithinDataBounds")]
		public bool IsWithinDataBounds {
			get {
				const string __id = "isWithinDataBounds.Z";
				// Another boolean field, read and written by value.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isWithinDataBounds.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='pointSeriesIndex']"
		[Register ("pointSeriesIndex")]
		public int PointSeriesIndex {
			get {
				const string __id = "pointSeriesIndex.I";
				// A primitive int field, like DataSeriesIndex.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pointSeriesIndex.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell this type apart from managed subclasses when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java HitTestInfo without creating one.
		/// </summary>
		protected HitTestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/constructor[@name='HitTestInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HitTestInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the Java object already exists, so construction from Java does not make a
			// second instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument Java constructor is used, so null stands in for the argument
				// array in both creation calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/method[@name='isEmpty' and count(parameter)=0]"
		public unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
					// Non-virtual call to this class's Java isEmpty; an override in a Java
					// subclass is not used.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's clear callback.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Built once from n_Clear and shared across all later requests.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's clear to the managed Clear, reaching any subclass override.
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Virtual or non-virtual depending on the instance's managed type, so a base call
				// from an override reaches Java instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's five-argument set callback.
		/// </summary>
		static Delegate cb_set_FFFII;
#pragma warning disable 0169
		static Delegate GetSet_FFFIIHandler ()
		{
			if (cb_set_FFFII == null)
				cb_set_FFFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, int, int>) n_Set_FFFII);
			return cb_set_FFFII;
		}

		static void n_Set_FFFII (IntPtr jnienv, IntPtr native__this, float x, float y, float hitTestRadius, int dataSeriesIndex, int pointSeriesIndex)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java passes the five primitives by value, so only the this handle needs wrapping
			// before the managed Set runs.
			__this.Set (x, y, hitTestRadius, dataSeriesIndex, pointSeriesIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/method[@name='set' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("set", "(FFFII)V", "GetSet_FFFIIHandler")]
		public virtual unsafe void Set (float x, float y, float hitTestRadius, int dataSeriesIndex, int pointSeriesIndex)
		{
			const string __id = "set.(FFFII)V";
			try {
				// Slots follow the (FFFII) signature order: x, y, radius, then the two indexes.
				// Because both index slots are ints, a swap between them would not be caught.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (hitTestRadius);
				__args [3] = new JniArgumentValue (dataSeriesIndex);
				__args [4] = new JniArgumentValue (pointSeriesIndex);
				// Same dispatch choice as Clear, so an override that calls base reaches the Java
				// set.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
