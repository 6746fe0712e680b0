/*
 * Exposes a Java series-info class for error-bars series as a subclass of HlSeriesInfo. The only
 * members are its constructors: one wraps an existing Java object, and the other builds a new one
 * from a FastErrorBarsRenderableSeries by passing the series' JNI handle to the matching Java
 * constructor. All other behaviour is inherited from HlSeriesInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='ErrorBarsSeriesInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/ErrorBarsSeriesInfo", DoNotGenerateAcw=true)]
	public partial class ErrorBarsSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HlSeriesInfo {
		/// <summary>
		/// Peer-member table for this Java class. The constructor lookup uses its exact signature
		/// string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/ErrorBarsSeriesInfo", typeof (ErrorBarsSeriesInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for dispatch of inherited virtual calls on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer value sets whether this wrapper owns the
		/// reference.
		/// </summary>
		protected ErrorBarsSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='ErrorBarsSeriesInfo']/constructor[@name='ErrorBarsSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.FastErrorBarsRenderableSeries']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/FastErrorBarsRenderableSeries;)V", "")]
		public unsafe ErrorBarsSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.FastErrorBarsRenderableSeries renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the runtime already bound a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is passed as a Java null even though the C# parameter type is not
				// nullable.
				__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				// The signature selects the Java constructor that takes the error-bars series.
				// FinishCreateInstance must get the same string and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastErrorBarsRenderableSeries;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastErrorBarsRenderableSeries;)V", this, __args);
			} finally {
				// Keeps the series wrapper reachable until the Java constructor has read its
				// handle.
				global::System.GC.KeepAlive (renderableSeries);
			}
		}

	}
}
