/*
 * Wraps the Java PieHitTestInfo result object. Its hitTestPoint, isHit and segmentIndex are public
 * Java fields, read and written here directly through JNI rather than through Java methods.
 * IsEmpty, Clear and Set call the Java methods of the same names. Each has a connector, so a
 * managed subclass can override them and still be reached when Java calls them.
 * PieHitProvider.Update and PieSeriesInfo.Update both take an instance of this type as their
 * argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']"
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo", DoNotGenerateAcw=true)]
	public class PieHitTestInfo : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfo, global::SciChart.Core.Framework.ICleanable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/field[@name='hitTestPoint']"
		[Register ("hitTestPoint")]
		public global::Android.Graphics.PointF HitTestPoint {
			get {
				const string __id = "hitTestPoint.Landroid/graphics/PointF;";

				try {
					// Each read builds a wrapper around the Java PointF that the field currently
					// refers to, and the wrapper takes ownership of the local reference. Changing
					// that wrapper's X or Y changes the object the field points to. A null field
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "hitTestPoint.Landroid/graphics/PointF;";

				// Turns the value into a local reference that lives only for this call. A null
				// value stores a null reference in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference once the field holds its own reference
					// to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/field[@name='isHit']"
		[Register ("isHit")]
		public bool IsHit {
			get {
				const string __id = "isHit.Z";

				try {
					// Reads the Java field on every access, so a value written on the Java side is
					// seen at once.
					return _members.InstanceFields.GetBooleanValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "isHit.Z";

				try {
					// Writes the Java field directly. No Java method runs, so nothing else on the
					// object is updated along with it.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/field[@name='segmentIndex']"
		[Register ("segmentIndex")]
		public int SegmentIndex {
			get {
				const string __id = "segmentIndex.I";

				try {
					// No range check is done here: any int in the Java field is returned as is,
					// and any int is stored by the setter.
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "segmentIndex.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java PieHitTestInfo class, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches this class's field and method IDs. Field ids join the field name and its JNI
		/// type, for example "isHit.Z" for the boolean field.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo", typeof (PieHitTestInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object with the given ownership of its
		/// handle.
		/// </summary>
		protected PieHitTestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/constructor[@name='PieHitTestInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PieHitTestInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this wrapper is already bound to one, such as an
			// object Java constructed itself.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor and binds this
				// wrapper to it before the constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_isEmpty;
		#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			// The delegate is built on the first request and then reused from the static field.
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Called when Java invokes isEmpty on an object whose class is a managed subclass. It
		/// returns the managed IsEmpty value, so an override decides the answer.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		static Delegate cb_clear;
		#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Forwards Java's clear to the managed Clear, so a subclass override runs in place of the
		/// Java body.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate cb_set_FFI;
		#pragma warning disable 0169
		static Delegate GetSet_FFIHandler ()
		{
			if (cb_set_FFI == null)
				cb_set_FFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, int>) n_Set_FFI);
			return cb_set_FFI;
		}

		/// <summary>
		/// Java's set(float, float, int) lands here, and the three values are forwarded in the same
		/// order.
		/// </summary>
		static void n_Set_FFI (IntPtr jnienv, IntPtr native__this, float x, float y, int segmentIndex)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (x, y, segmentIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/property[@name='empty']"
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";

				try {
					// Asks the Java object whether it is empty. The test itself is carried out by
					// the Java code.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";

			try {
				// Runs Java's clear. Whatever field values result are set by the Java code, not
				// here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitTestInfo']/method[@name='set' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("set", "(FFI)V", "GetSet_FFIHandler")]
		public virtual unsafe void Set (float x, float y, int segmentIndex)
		{
			const string __id = "set.(FFI)V";

			try {
				// Arguments go in Java parameter order, x, y, then segmentIndex, matching the
				// "(FFI)V" signature. For example, Set(10f, 20f, 2) sends 10f, 20f and 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (segmentIndex);
				// For a managed subclass this reaches Java's own set non-virtually, so an override
				// that calls base.Set does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
