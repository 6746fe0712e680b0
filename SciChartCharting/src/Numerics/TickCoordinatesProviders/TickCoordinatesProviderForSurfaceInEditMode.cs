/*
 * Managed wrapper for a Java tick-coordinates provider, and a sibling of
 * DefaultTickCoordinatesProvider. It is wired the same way, with a read of TickCoordinates and an
 * Update that Java can call back into through the registered "GetUpdateHandler" connector. The
 * difference lies in how each property reads TickCoordinates: here it uses a nonvirtual call, so
 * Java's getTickCoordinates on this exact class runs even if a Java subclass overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickCoordinatesProviders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinatesProviderForSurfaceInEditMode']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinatesProviderForSurfaceInEditMode", DoNotGenerateAcw=true)]
	public class TickCoordinatesProviderForSurfaceInEditMode : global::SciChart.Charting.Numerics.AxisProviderBase, global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider {
		/// <summary>
		/// The 'new' modifier hides the member table inherited from AxisProviderBase, so lookups
		/// use this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinatesProviderForSurfaceInEditMode", typeof (TickCoordinatesProviderForSurfaceInEditMode));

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
		/// Binds an existing Java object. The transfer flag decides who owns the reference.
		/// </summary>
		protected TickCoordinatesProviderForSurfaceInEditMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinatesProviderForSurfaceInEditMode']/constructor[@name='TickCoordinatesProviderForSurfaceInEditMode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TickCoordinatesProviderForSurfaceInEditMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already wraps a Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type so that subclasses create their own Java counterpart.
			JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinatesProviderForSurfaceInEditMode']/method[@name='getTickCoordinates' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates TickCoordinates {
			[Register ("getTickCoordinates", "()Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;", "GetGetTickCoordinatesHandler")]
			get {
				const string __id = "getTickCoordinates.()Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;";
				// Nonvirtual call: this class's Java getter runs, not an override from a Java
				// subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the update callback. It is filled on first request by the connector
		/// named in the Register attribute.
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
		/// Resolves the managed peer without taking ownership of Java's reference. The virtual call
		/// lets a managed subclass's Update override run.
		/// </summary>
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinatesProviderForSurfaceInEditMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinatesProviderForSurfaceInEditMode']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			const string __id = "update.()V";
			// Virtual call into Java's update on the wrapped object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
