/*
 * Managed wrapper for a Java axis helper that computes tick coordinates and exposes the result.
 * Managed code reads TickCoordinates and calls Update, and both are forwarded to Java through
 * virtual calls. The reverse direction is handled through the "GetUpdateHandler" connector named
 * in Update's Register attribute: it builds a cached delegate that lets Java's update call land in
 * n_Update, which forwards to the managed Update. Through that path an override of Update in a
 * managed subclass can run when Java triggers the update.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickCoordinatesProviders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='DefaultTickCoordinatesProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickCoordinatesProviders/DefaultTickCoordinatesProvider", DoNotGenerateAcw=true)]
	public class DefaultTickCoordinatesProvider : global::SciChart.Charting.Numerics.AxisProviderBase, global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider {
		/// <summary>
		/// Both declarations use 'new' to hide the base class's member table and class reference,
		/// so lookups target this Java class and not AxisProviderBase's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickCoordinatesProviders/DefaultTickCoordinatesProvider", typeof (DefaultTickCoordinatesProvider));

		internal static new IntPtr class_ref {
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
		/// Binds to an existing Java object, with the transfer flag deciding ownership of the
		/// reference.
		/// </summary>
		protected DefaultTickCoordinatesProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='DefaultTickCoordinatesProvider']/constructor[@name='DefaultTickCoordinatesProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultTickCoordinatesProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type makes a managed subclass create its matching Java instance.
			// The handle must be set before FinishCreateInstance runs.
			JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='DefaultTickCoordinatesProvider']/method[@name='getTickCoordinates' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates TickCoordinates {
			[Register ("getTickCoordinates", "()Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;", "GetGetTickCoordinatesHandler")]
			get {
				const string __id = "getTickCoordinates.()Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;";
				// Virtual call, so a Java subclass's getTickCoordinates is used. The result
				// wrapper takes ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The delegate is created once, on first request, and then reused for every registration.
		/// </summary>
		static Delegate? cb_update;
		#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		/// <summary>
		/// The Java object already owns this reference, so DoNotTransfer is used and no new
		/// ownership is taken. Update is a virtual call, so a managed subclass override runs.
		/// </summary>
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.DefaultTickCoordinatesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='DefaultTickCoordinatesProvider']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			const string __id = "update.()V";
			// Sends update to Java through virtual dispatch on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
