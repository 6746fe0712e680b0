/*
 * Wraps a Java IFormattedValueProvider whose formatValue turns an AxisInfo into text.
 * FormatValueFormatted calls the Java method and returns its CharSequence, and FormatValue
 * converts that result to a string. The class is sealed and its Register attribute names no
 * callback handler, so managed code cannot override the Java method.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='DefaultFormattedValueProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/DefaultFormattedValueProvider", DoNotGenerateAcw=true)]
	public sealed class DefaultFormattedValueProvider : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IFormattedValueProvider {
		/// <summary>
		/// Static JNI lookup table for this Java class, used by the constructor and by
		/// FormatValueFormatted.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/DefaultFormattedValueProvider", typeof (DefaultFormattedValueProvider));

		internal static IntPtr class_ref {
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
		/// Internal, so only code in this assembly, such as the runtime wrapping an existing Java
		/// object, can use it.
		/// </summary>
		internal DefaultFormattedValueProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='DefaultFormattedValueProvider']/constructor[@name='DefaultFormattedValueProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultFormattedValueProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so the Java instance is created
			// only once.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes no parameters, so null stands in for the argument buffer
			// in both calls below.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='DefaultFormattedValueProvider']/method[@name='formatValue' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.AxisInfo']]"
		[global::Android.Runtime.Register ("formatValue", "(Lcom/scichart/charting/visuals/axes/AxisInfo;)Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence FormatValueFormatted (global::SciChart.Charting.Visuals.Axes.AxisInfo axisInfo)
		{
			const string __id = "formatValue.(Lcom/scichart/charting/visuals/axes/AxisInfo;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null axisInfo is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((axisInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisInfo).Handle);
			// The wrapper takes over the local reference returned by the call; a null Java result
			// gives a null CharSequence.
			global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (axisInfo);
			return __retval;
		}

		/// <summary>
		/// When Java returns null, the null-conditional operator makes this return null rather than
		/// throw; otherwise ToString gives the CharSequence text.
		/// </summary>
		public string FormatValue (global::SciChart.Charting.Visuals.Axes.AxisInfo axisInfo) => this.FormatValueFormatted (axisInfo)?.ToString ();

	}
}
