/*
 * Exposes a Java translate animation for stacked-series render pass data to .NET as a subclass of
 * TranslateXyTransformation, adding only construction from a render-pass-data class and a float
 * offset. Every transformation step is inherited unchanged from that base.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Animations {
	/// <c>com.scichart.charting.visuals.animations.TranslateStackedXyTransformation</c>.
	/// <para tag="java-type-parameters">
	/// <para tag="type-parameter">T extends com.scichart.charting.visuals.renderableSeries.data.StackedSeriesRenderPassData</para>
	/// </para>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateStackedXyTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateStackedXyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.scichart.charting.visuals.renderableSeries.data.StackedSeriesRenderPassData"})]
	public class TranslateStackedXyTransformation : global::SciChart.Charting.Visuals.Animations.TranslateXyTransformation {
		// This Java class's own member table, used so the constructor below resolves against the
		// stacked Java class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/TranslateStackedXyTransformation", typeof (TranslateStackedXyTransformation));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JNI peer-member descriptor for this instance's type.</summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// With ThresholdType, marks this wrapper level for the runtime's dispatch decisions in the
		// inherited methods.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference without creating a new object.
		protected TranslateStackedXyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateStackedXyTransformation']/constructor[@name='TranslateStackedXyTransformation' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Ljava/lang/Class;F)V", "")]
		public unsafe TranslateStackedXyTransformation (global::Java.Lang.Class? rpdType, float offset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained base constructor binds nothing for IntPtr.Zero, so
			// TranslateXyTransformation never creates its own Java object; an existing handle
			// means the peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			// The offset goes after the class as a float, matching the constructor signature.
			__args [1] = new JniArgumentValue (offset);
			// Allocates the Java object for the runtime type, so managed subclasses get their own
			// Java-side class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;F)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the stacked Java constructor after the handle is set.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;F)V", this, __args);
			// Keeps rpdType reachable until Java has read its handle.
			GC.KeepAlive (rpdType);
		}

	}
}
