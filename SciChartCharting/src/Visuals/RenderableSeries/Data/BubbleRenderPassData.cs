/*
 * Exposes a Java bubble render-pass data object to C# through JNI, adding an automatic Z-range
 * flag and a Z scale factor to the XYZ base. Each property reads or writes the named Java instance
 * field on every access, so nothing is cached on the managed side. UpdateZCoords forwards to Java,
 * and its static connector lets a call that starts in Java reach a C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/data/BubbleRenderPassData", DoNotGenerateAcw = true)]
	public class BubbleRenderPassData : XyzRenderPassData
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/data/BubbleRenderPassData", typeof(BubbleRenderPassData));

		private static Delegate cb_updateZCoords_I;

		/// <summary>
		/// This flag specifies whether the ZRange should be calculated automatically, based on <see cref="FloatValues[]"/> values
		/// </summary>
		[global::Android.Runtime.Register("autoZRange")]
		public bool AutoZRange
		{
			get
			{
				// The field key pairs the Java field name with its JNI type code; Z marks a Java
				// boolean, which comes back as a C# bool.
				return _members.InstanceFields.GetBooleanValue("autoZRange.Z", this);

			}
			set
			{
				 _members.InstanceFields.SetValue("autoZRange.Z", this, value);

			}
		}


		/// <summary>
		/// This field is used as a scaling factor for BubbleSeries while calculating <see cref="ZLowerCoordCalc" /> and <see cref="ZUpperCoordCalc" /> 
		/// z transformation parameters. This allows to increase or decrease size of bubbles
		/// </summary>
		[global::Android.Runtime.Register("zScaleFactor")]
		public float ZScaleFactor
		{
			get
			{
				// F marks a Java float field, matching this property's float type; the scale
				// factor itself is stored and applied only on the Java side.
				return _members.InstanceFields.GetSingleValue("zScaleFactor.F", (IJavaPeerable)this);
			}
			set
			{
				_members.InstanceFields.SetValue("zScaleFactor.F", (IJavaPeerable)this, value);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected BubbleRenderPassData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public BubbleRenderPassData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created this object and is binding its
			// managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: StartCreateInstance makes the Java object, SetHandle binds its
			// local reference to this wrapper, and only then does FinishCreateInstance run the
			// Java no-argument constructor on the bound instance.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, null);
		}

		private static Delegate GetUpdateZCoords_IHandler()
		{
			// The delegate is built on the first request and reused for every later registration.
			if (cb_updateZCoords_I == null)
				cb_updateZCoords_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_UpdateZCoords_I);
			return cb_updateZCoords_I;
		}

		private static void n_UpdateZCoords_I(IntPtr jnienv, IntPtr native__this, int size)
		{
			// Java calls this when updateZCoords runs on a managed subclass. DoNotTransfer leaves
			// the caller's reference alone, and the virtual call lets a C# override run.
			GetObject<BubbleRenderPassData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateZCoords(size);
		}

		[Register("updateZCoords", "(I)V", "GetUpdateZCoords_IHandler")]
		protected override unsafe void UpdateZCoords(int size)
		{
			// The single int argument is packed on the stack and passed to the JNI call by
			// pointer, with no heap allocation.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(size);
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateZCoords.(I)V", (IJavaPeerable)this, args);
		}

	}
}
