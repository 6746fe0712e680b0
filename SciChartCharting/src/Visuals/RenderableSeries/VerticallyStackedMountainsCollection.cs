/*
 * Exposes a Java stacked-mountains collection to managed code through JNI. Its two rendering
 * overrides are sealed and registered without a callback handler, and each one calls this class's
 * Java implementation directly through a nonvirtual JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Drawing.Common;


namespace SciChart.Charting.Visuals.RenderableSeries
{
	[Register("com/scichart/charting/visuals/renderableSeries/VerticallyStackedMountainsCollection", DoNotGenerateAcw = true)]
	public class VerticallyStackedMountainsCollection : VerticallyStackedSeriesCollection
	{
		/// <summary>
		/// Caches the Java class reference and the member IDs for this type, separately from the
		/// table in the base class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/VerticallyStackedMountainsCollection", typeof(VerticallyStackedMountainsCollection));

		[Register(".ctor", "()V", "")]
		public unsafe VerticallyStackedMountainsCollection()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is created only if base construction attached no peer. The handle is
			// bound before the Java constructor runs in FinishCreateInstance.
			if (Handle == IntPtr.Zero)
			{
				JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected VerticallyStackedMountainsCollection(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("internalUpdate", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "")]
		protected sealed override unsafe void InternalUpdate(IAssetManager2D assetManager2D, RenderPassState renderPassState)
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
			*ptr = new JniArgumentValue((assetManager2D != null) ? ((Java.Lang.Object)assetManager2D).Handle : IntPtr.Zero);
			ptr[1] = new JniArgumentValue((renderPassState != null) ? ((Java.Lang.Object)renderPassState).Handle : IntPtr.Zero);
			// Passing null for either argument sends a Java null. The KeepAlive calls keep both
			// wrappers reachable until the call returns.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("internalUpdate.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", this, ptr);
			GC.KeepAlive(assetManager2D);
			GC.KeepAlive(renderPassState);
		}

		[Register("updateXValuesPositions", "([I)V", "")]
		protected sealed override unsafe void UpdateXValuesPositions(int[] xPointHasYValues)
		{
			IntPtr native_xPointHasYValues = JNIEnv.NewArray(xPointHasYValues);
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				*ptr = new JniArgumentValue(native_xPointHasYValues);
				// The nonvirtual call always reaches this class's Java method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("updateXValuesPositions.([I)V", this, ptr);
			}
			finally
			{
				if (xPointHasYValues != null)
				{
					// Copies back Java's edits to the array, then frees the Java copy.
					JNIEnv.CopyArray(native_xPointHasYValues, xPointHasYValues);
					JNIEnv.DeleteLocalRef(native_xPointHasYValues);
					GC.KeepAlive(xPointHasYValues);
				}
			}
		}
	}
}
