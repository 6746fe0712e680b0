/*
 * Wraps the Java AxisTicks container as a sealed managed peer. Its getters return the culling
 * priorities and the major and minor tick values, which live on the Java side. Every getter call
 * and setter call crosses JNI nonvirtually, and every collection getter returns a wrapper for the
 * Java object the call hands back. Clear empties the Java state, and the static IsEmpty tests a
 * given instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickProviders/AxisTicks", DoNotGenerateAcw=true)]
	public sealed class AxisTicks : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		/// <summary>
		/// Peer table keyed to the Java AxisTicks class. All calls below resolve through it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/AxisTicks", typeof (AxisTicks));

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
		/// Internal wrapping constructor used when a Java AxisTicks reference is surfaced to C#. No
		/// Java constructor runs.
		/// </summary>
		internal AxisTicks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AxisTicks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already made the object. Otherwise the
			// no-argument Java constructor builds a new instance.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::SciChart.Core.Model.IntegerValues CullingPriorities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='getCullingPriorities' and count(parameter)=0]"
			[Register ("getCullingPriorities", "()Lcom/scichart/core/model/IntegerValues;", "GetGetCullingPrioritiesHandler")]
			get {
				// Each access asks Java for the current collection. TransferLocalRef hands the
				// returned local reference to the new or reused wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IntegerValues> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCullingPriorities.()Lcom/scichart/core/model/IntegerValues;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsFirstMajorTickEven {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='isFirstMajorTickEven' and count(parameter)=0]"
			[Register ("isFirstMajorTickEven", "()Z", "GetIsFirstMajorTickEvenHandler")]
			get {
				// Nonvirtual read of the Java flag, with no managed caching.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isFirstMajorTickEven.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='setIsFirstMajorTickEven' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsFirstMajorTickEven", "(Z)V", "GetSetIsFirstMajorTickEven_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is sent as a JNI boolean to the Java setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIsFirstMajorTickEven.(Z)V", this, __args);
			}
		}

		public unsafe global::SciChart.Core.Model.DoubleValues MajorTicks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='getMajorTicks' and count(parameter)=0]"
			[Register ("getMajorTicks", "()Lcom/scichart/core/model/DoubleValues;", "GetGetMajorTicksHandler")]
			get {
				// Fetches the major tick values from Java on each access, under the same ownership
				// rule as the culling priorities.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMajorTicks.()Lcom/scichart/core/model/DoubleValues;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::SciChart.Core.Model.DoubleValues MinorTicks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='getMinorTicks' and count(parameter)=0]"
			[Register ("getMinorTicks", "()Lcom/scichart/core/model/DoubleValues;", "GetGetMinorTicksHandler")]
			get {
				// Same pattern as MajorTicks, but for the minor tick values.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMinorTicks.()Lcom/scichart/core/model/DoubleValues;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// Runs the Java clear through the abstract-method invocation path. No arguments are
			// passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/class[@name='AxisTicks']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.numerics.tickProviders.AxisTicks']]"
		[Register ("isEmpty", "(Lcom/scichart/charting/numerics/tickProviders/AxisTicks;)Z", "")]
		public static unsafe bool IsEmpty (global::SciChart.Charting.Numerics.TickProviders.AxisTicks? ticks)
		{
			const string id = "isEmpty.(Lcom/scichart/charting/numerics/tickProviders/AxisTicks;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a Java null, so the Java isEmpty decides what null means.
			__args [0] = new JniArgumentValue ((ticks == null) ? IntPtr.Zero : ticks.Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (id, __args);
			// Keeps the managed wrapper alive until the static call returns, so finalization
			// cannot release its handle while Java is still using it.
			GC.KeepAlive (ticks);
			return __rm;
		}
	}
}
