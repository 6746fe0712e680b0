/*
 * Gives C# access to a Java object describing one pie segment picked out by a hit test. The isHit
 * flag and the segment's color, index, title, value and screen coordinate are public Java fields,
 * read and written through JNI on every access, so nothing is cached in C#. An instance is built
 * from a pie renderable series, and RenderableSeries and IsVisible query the Java object through
 * non-virtual calls. Clear and both Update overloads are virtual: calls from C# go out to Java.
 * When Java calls them on an object whose class is a managed subclass, the connectors route the
 * call back through n_Clear, n_Update or the hit-test-info variant to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']"
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.IPieRenderableSeries"})]
	public class PieSeriesInfo : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable, global::SciChart.Core.Framework.ICleanable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/field[@name='isHit']"
		[Register ("isHit")]
		public bool IsHit {
			get {
				const string __id = "isHit.Z";

				try {
					// Reads the Java boolean field on every access. Nothing is stored on the C#
					// side.
					return _members.InstanceFields.GetBooleanValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "isHit.Z";

				try {
					// Writes the Java field directly, without running any Java method, so other
					// fields are not changed along with it.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/field[@name='segmentColor']"
		[Register ("segmentColor")]
		public int SegmentColor {
			get {
				const string __id = "segmentColor.I";

				try {
					// The color is a plain Java int field, returned unchanged. How its bits are
					// laid out is decided by whatever code writes it.
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "segmentColor.I";

				try {
					// Stores the int as given, with no conversion or validation.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/field[@name='segmentIndex']"
		[Register ("segmentIndex")]
		public int SegmentIndex {
			get {
				const string __id = "segmentIndex.I";

				try {
					// Reads the Java int field as is, with no range check. A caller can get any
					// int, including a negative one.
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "segmentIndex.I";

				try {
					// Any int is accepted and written straight to the Java field.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/field[@name='segmentTitle']"
		[Register ("segmentTitle")]
		public string SegmentTitle {
			get {
				const string __id = "segmentTitle.Ljava/lang/String;";

				try {
					// JNIEnv.GetString copies the Java string into a new C# string and frees the
					// local reference. A null field gives null.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "segmentTitle.Ljava/lang/String;";

				// Creates a temporary Java string from the C# value. A null value stores a null
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the new Java string, so the temporary
					// local reference can be freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/field[@name='segmentValue']"
		[Register ("segmentValue")]
		public global::Java.Lang.IComparable SegmentValue {
			get {
				const string __id = "segmentValue.Ljava/lang/Comparable;";

				try {
					// Wraps whatever Java Comparable the field holds, for example a boxed number,
					// as an IComparable. A null field gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "segmentValue.Ljava/lang/Comparable;";

				// The value's handle becomes a local reference just for this call. Null stores a
				// null reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/field[@name='xyCoordinate']"
		[Register ("xyCoordinate")]
		public global::Android.Graphics.PointF XyCoordinate {
			get {
				const string __id = "xyCoordinate.Landroid/graphics/PointF;";

				try {
					// Returns a wrapper around the same Java PointF the field refers to, so
					// changing its X or Y changes the stored coordinate.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xyCoordinate.Landroid/graphics/PointF;";

				// Stores a reference to the given PointF object rather than copying its X and Y,
				// so later changes to that object show through this field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// JNI class handle of the Java PieSeriesInfo class, hiding the inherited class_ref.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Caches the Java class and the field and method IDs this type uses, all looked up by name
		// and JNI signature.
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo", typeof (PieSeriesInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Used with ThresholdType to choose between virtual and non-virtual dispatch for Clear and
		// both Update overloads.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this to wrap an existing Java object. No public C# constructor without
		// arguments is shown, so C# code creates instances through the renderable-series
		// constructor.
		protected PieSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_clear;
		#pragma warning disable 0169
		// Builds the Clear delegate once and keeps it in the static field for reuse.
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		// Java's clear arrives here for objects backed by a managed subclass and is forwarded to
		// the managed Clear.
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate cb_update;
		#pragma warning disable 0169
		// Cached delegate for the no-argument update, kept apart from the delegate of the
		// one-argument overload.
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		// Forwards Java's update() with no arguments to the managed Update().
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}
#pragma warning restore 0169

		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
#pragma warning disable 0169
		// Connector for the update overload that takes a PieHitTestInfo. It has its own cached
		// delegate, because its JNI signature differs from update().
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
		}

		// Wraps both borrowed handles with DoNotTransfer, then calls the managed one-argument
		// Update. A null hit-test handle arrives as a null argument.
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/constructor[@name='PieSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IPieRenderableSeries']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", "")]
		public unsafe PieSeriesInfo (global::Java.Lang.Object renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object, so
			// construction stops and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The series is passed as a local reference that must stay valid until the Java
			// constructor has run.
			IntPtr native_renderableSeries = JNIEnv.ToLocalJniHandle (renderableSeries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_renderableSeries);
				// The JNI signature chooses the Java constructor that takes an
				// IPieRenderableSeries, so the object passed in must be a Java object of that
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", GetType (), __args);
				// The wrapper adopts the new Java object before FinishCreateInstance runs the
				// constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", this, __args);
			} finally {
				// The Java object keeps its own reference to the series, so the temporary local
				// reference is freed whether or not construction succeeds.
				JNIEnv.DeleteLocalRef (native_renderableSeries);
				// Keeps the series wrapper reachable until construction has finished with its
				// handle.
				GC.KeepAlive (renderableSeries);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/property[@name='visible']"
		public unsafe bool IsVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";

				try {
					// A non-virtual call always runs the Java PieSeriesInfo implementation of
					// isVisible, even for subclasses.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/property[@name='renderableSeries']"
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries RenderableSeries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/method[@name='getRenderableSeries' and count(parameter)=0]"
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", "GetGetRenderableSeriesHandler")]
			get {
				const string __id = "getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;";

				try {
					// Runs Java's getRenderableSeries non-virtually and wraps the returned object
					// as IPieRenderableSeries, taking ownership of the local reference. A null
					// result gives null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";

			try {
				// Calls Java's clear, using non-virtual dispatch for a managed subclass so that a
				// base call from an override does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			const string __id = "update.()V";

			try {
				// Calls the Java update() with no arguments. Which fields it refreshes is up to
				// the Java code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieSeriesInfo']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.PieHitTestInfo']]"
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler")]
		public virtual unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hitTestInfo is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// Dispatch works as for Clear: virtual when the object is exactly this type,
				// non-virtual for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the hitTestInfo wrapper alive until Java has finished using its handle.
				GC.KeepAlive (hitTestInfo);
			}
		}
	}
}
