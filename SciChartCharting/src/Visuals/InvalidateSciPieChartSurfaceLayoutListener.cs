/*
 * A managed wrapper for a Java listener object that is passed a pie chart surface and implements
 * both the object-valued and the float-valued property-change listener interfaces. The public
 * constructor creates the Java instance over JNI and binds it to this wrapper. Both
 * OnPropertyChanged overloads forward their old and new values to the matching Java method. All
 * JNI lookups go through the shared static _members table.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Visuals;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals
{
	[Android.Runtime.Register ("com/scichart/charting/visuals/InvalidateSciPieChartSurfaceLayoutListener", DoNotGenerateAcw=true)]
	public sealed class InvalidateSciPieChartSurfaceLayoutListener : Java.Lang.Object, SciChart.Core.Framework.SmartProperty.IPropertyChangeListener, SciChart.Core.Framework.SmartPropertyFloat.IPropertyChangeListener {

		/// <summary>
		/// Returns the JNI class handle of the bound Java class, taken from _members.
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
		/// Pairs the Java class name with this managed type; every constructor and method call
		/// below resolves through it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/InvalidateSciPieChartSurfaceLayoutListener", typeof (InvalidateSciPieChartSurfaceLayoutListener));

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object.
		/// </summary>
		internal InvalidateSciPieChartSurfaceLayoutListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V", "")]
		public unsafe InvalidateSciPieChartSurfaceLayoutListener (SciChart.Charting.Visuals.ISciPieChartSurface pieChartSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java instance exists for this wrapper, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null surface is sent to Java as a null reference (IntPtr.Zero).
			__args [0] = new Java.Interop.JniArgumentValue ((pieChartSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pieChartSurface).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			// Ownership of the local reference from StartCreateInstance passes to this wrapper
			// before FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the surface wrapper alive until the JNI call that used its handle has
			// returned.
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
			// Floats are passed by value, so no arguments need to be kept alive after this call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
#pragma warning restore 0169

		[Android.Runtime.Register ("onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe void OnPropertyChanged (Java.Lang.Object oldValue, Java.Lang.Object newValue)
		{
			const string __id = "onPropertyChanged.(Ljava/lang/Object;Ljava/lang/Object;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue ((oldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
			__args [1] = new Java.Interop.JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps both argument wrappers reachable until the Java call that read their handles
			// has finished.
			GC.KeepAlive (oldValue);
			GC.KeepAlive (newValue);
		}

	}
}
