/*
 * Managed wrapper for a Java container holding two float lists, one of major and one of minor tick
 * positions. A provider fills it, and readers take the two lists from it. The getters return
 * wrappers over the lists Java currently holds, so whatever Java changes in them afterwards is
 * seen through the same wrapper. Clear empties the container through Java. The static IsEmpty
 * takes any instance, or null, and leaves the decision to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Numerics.TickCoordinatesProviders;
using SciChart.Core.Framework;
using SciChart.Core.Model;

namespace SciChart.Charting.Numerics.TickCoordinatesProviders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinates']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates", DoNotGenerateAcw=true)]
	public sealed class TickCoordinates : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		/// <summary>
		/// Method IDs for this Java class are cached here. Each call below uses a name plus a JNI
		/// signature, and that pair must match a method on the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates", typeof (TickCoordinates));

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
		/// Internal constructor used when the runtime wraps a Java object that already exists.
		/// </summary>
		internal TickCoordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinates']/constructor[@name='TickCoordinates' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TickCoordinates () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound, the Java constructor is not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Created with the runtime type. Because the class is sealed, that type is always
			// TickCoordinates.
			JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinates']/method[@name='getMajorTickCoordinates' and count(parameter)=0]"
		public unsafe global::SciChart.Core.Model.FloatValues MajorTickCoordinates {
			[Register ("getMajorTickCoordinates", "()Lcom/scichart/core/model/FloatValues;", "GetGetMajorTickCoordinatesHandler")]
			get {
				const string __id = "getMajorTickCoordinates.()Lcom/scichart/core/model/FloatValues;";
				// Virtual dispatch to Java. The result wrapper takes ownership of the local
				// reference that Java returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinates']/method[@name='getMinorTickCoordinates' and count(parameter)=0]"
		public unsafe global::SciChart.Core.Model.FloatValues MinorTickCoordinates {
			[Register ("getMinorTickCoordinates", "()Lcom/scichart/core/model/FloatValues;", "GetGetMinorTickCoordinatesHandler")]
			get {
				const string __id = "getMinorTickCoordinates.()Lcom/scichart/core/model/FloatValues;";
				// Same pattern as the major list, but it reads the minor tick positions.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinates']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Clearing happens entirely in Java. Wrappers already handed out for the lists point
			// at the same Java lists afterwards.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/class[@name='TickCoordinates']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.numerics.tickCoordinatesProviders.TickCoordinates']]"
		[Register ("isEmpty", "(Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;)Z", "")]
		public static unsafe bool IsEmpty (global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates? coordinates)
		{
			const string __id = "isEmpty.(Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, so Java's isEmpty decides the result for a
			// null container as well.
			__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			// Keeps the wrapper, and with it the Java object, reachable until the static call
			// returns.
			GC.KeepAlive (coordinates);
			return __rm;
		}

	}
}
