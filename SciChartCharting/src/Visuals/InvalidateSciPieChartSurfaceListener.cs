/*
 * A managed wrapper for a Java listener that takes a pie chart surface and receives property
 * changes of both object and float type. Construction makes the Java peer through JNI and attaches
 * its handle to this object, after which each OnPropertyChanged call is forwarded to the Java
 * implementation with the same old and new values. The static _members table holds the class and
 * method bindings shared by every instance.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Visuals;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/InvalidateSciPieChartSurfaceListener", DoNotGenerateAcw=true)]
	public sealed class InvalidateSciPieChartSurfaceListener : Java.Lang.Object, SciChart.Core.Framework.SmartProperty.IPropertyChangeListener, SciChart.Core.Framework.SmartPropertyFloat.IPropertyChangeListener {

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java class name to this type; the constructor and both OnPropertyChanged
		/// methods look up their JNI members here.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/InvalidateSciPieChartSurfaceListener", typeof (InvalidateSciPieChartSurfaceListener));

		/// <summary>
		/// Used when Java already owns an instance and only a managed wrapper is needed.
		/// </summary>
		internal InvalidateSciPieChartSurfaceListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V", "")]
		public unsafe InvalidateSciPieChartSurfaceListener (SciChart.Charting.Visuals.ISciPieChartSurface pieChartSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when a Java peer is already attached, so the constructor never makes a
			// duplicate.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// Passes IntPtr.Zero when no surface is given.
			__args [0] = new Java.Interop.JniArgumentValue ((pieChartSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pieChartSurface).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			// The handle must be set before FinishCreateInstance, which calls the Java constructor
			// on this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Prevents the surface from being collected while its handle is still in use by JNI.
			GC.KeepAlive (pieChartSurface);
		}

#pragma warning disable 0169
		[Android.Runtime.Register ("onPropertyChanged", "(FF)V", "")]
		public unsafe void OnPropertyChanged (float oldValue, float newValue)
		{
			const string __id = "onPropertyChanged.(FF)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (oldValue);
			__args [1] = new Java.Interop.JniArgumentValue (newValue);
			// Both floats go to Java as primitive values in a two-slot argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
#pragma warning restore 0169

		[Android.Runtime.Register ("onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe void OnPropertyChanged (Java.Lang.Object oldValue, Java.Lang.Object newValue)
		{
			const string __id = "onPropertyChanged.(Ljava/lang/Object;Ljava/lang/Object;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			// Null old or new values are sent as null Java references.
			__args [0] = new Java.Interop.JniArgumentValue ((oldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both arguments stay reachable until the forwarded call returns.
			GC.KeepAlive (oldValue);
			GC.KeepAlive (newValue);
		}

	}
}
