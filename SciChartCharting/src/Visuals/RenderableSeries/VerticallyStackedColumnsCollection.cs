/*
 * Exposes a Java stacked-columns collection to managed code through JNI. Each property and method
 * packs its arguments into JniArgumentValue slots and calls the Java member of the same name,
 * found through the shared _members table. The static n_ methods carry calls the other way: Java
 * invokes them, they find the managed wrapper for the Java object and call the virtual C# member,
 * so a C# subclass override takes part. Array arguments are copied into Java arrays before a call
 * and copied back afterwards, so in-place edits on either side reach the caller. The Get...Handler
 * methods build those callback delegates once and cache them in static fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;


namespace SciChart.Charting.Visuals.RenderableSeries
{
	[Register("com/scichart/charting/visuals/renderableSeries/VerticallyStackedColumnsCollection", DoNotGenerateAcw = true)]
	public class VerticallyStackedColumnsCollection : VerticallyStackedSeriesCollection, IStackedColumnRenderableSeries
	{
		/// <summary>
		/// Holds the Java class reference and caches the field and method IDs. Every call below
		/// finds its target here by a "name.signature" string, so a mistyped string fails only when
		/// that call runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/VerticallyStackedColumnsCollection", typeof(VerticallyStackedColumnsCollection));

		[Register("dataPointWidthProperty")]
		protected SmartPropertyDouble DataPointWidthProperty
		{
			get
			{
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, so this getter does not release it itself.
				return GetObject<SmartPropertyDouble>(_members.InstanceFields.GetObjectValue("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The local reference made for the value is deleted in the finally block, so it is
				// released even when SetValue throws.
				IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference(valueHandle, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(valueHandle);
				}
			}
		}

		[Register(".ctor", "()V", "")]
		public unsafe VerticallyStackedColumnsCollection()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is created only when base construction left no peer attached. The
			// steps must stay in this order: SetHandle binds the new Java object to this wrapper
			// before FinishCreateInstance runs the Java no-argument constructor.
			if (Handle == IntPtr.Zero)
			{
				JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}

		public unsafe double DataPointWidth
		{
			[Register("getDataPointWidth", "()D", "GetGetDataPointWidthHandler")]
			get
			{
				// The nonvirtual call always runs this class's Java getDataPointWidth, even if a
				// Java subclass overrides it.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getDataPointWidth.()D", this, null);
			}
			[Register("setDataPointWidth", "(D)V", "GetSetDataPointWidth_DHandler")]
			set
			{
				// One stack slot holds the single double argument for the Java setter.
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				*ptr = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setDataPointWidth.(D)V", this, ptr);
			}
		}

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java and managed types to the
		/// binding runtime, which compares them with the actual type to choose how calls are
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument tells the
		/// wrapper whether it takes ownership of the given reference.
		/// </summary>
		protected VerticallyStackedColumnsCollection(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays null until GetGetFirstDataSeriesHandler first runs, and is reused after that.
		/// </summary>
		private static Delegate cb_getFirstDataSeries;

#pragma warning disable 0169

		/// <summary>
		/// The Register attribute on FirstDataSeries names this handler. It builds the callback
		/// delegate only on the first request.
		/// </summary>
		private static Delegate GetGetFirstDataSeriesHandler()
		{
			if (cb_getFirstDataSeries == null)
			{
				cb_getFirstDataSeries = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetFirstDataSeries));
			}
			return cb_getFirstDataSeries;
		}

		private static IntPtr n_GetFirstDataSeries(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java caller in charge of native__this. The result is
			// returned as a new local reference, which Java takes over.
			return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<VerticallyStackedColumnsCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirstDataSeries);
		}

#pragma warning restore 0169

		public virtual unsafe IDataSeries FirstDataSeries
		{
			[Register("getFirstDataSeries", "()Lcom/scichart/charting/model/dataSeries/IDataSeries;", "GetGetFirstDataSeriesHandler")]
			get
			{
				// The virtual invoke lets a Java subclass override of getFirstDataSeries supply
				// the result.
				IDataSeries obj = GetObject<IDataSeries>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFirstDataSeries.()Lcom/scichart/charting/model/dataSeries/IDataSeries;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return obj;
			}
		}

		private static Delegate cb_getFirstRenderPassData;

#pragma warning disable 0169

		private static Delegate GetGetFirstRenderPassDataHandler()
		{
			if (cb_getFirstRenderPassData == null)
			{
				cb_getFirstRenderPassData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetFirstRenderPassData));
			}
			return cb_getFirstRenderPassData;
		}

		private static IntPtr n_GetFirstRenderPassData(IntPtr jnienv, IntPtr native__this)
		{
			// Works the same way as n_GetFirstDataSeries, but forwards to FirstRenderPassData.
			return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<VerticallyStackedColumnsCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirstRenderPassData);
		}

#pragma warning restore 0169

		public virtual unsafe ISeriesRenderPassData FirstRenderPassData
		{
			[Register("getFirstRenderPassData", "()Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;", "GetGetFirstRenderPassDataHandler")]
			get
			{
				// The returned local reference is handed to the wrapper through TransferLocalRef.
				ISeriesRenderPassData obj = GetObject<ISeriesRenderPassData>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFirstRenderPassData.()Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return obj;
			}
		}

		private static Delegate cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;

#pragma warning disable 0169

		private static Delegate GetInternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler()
		{
			if (cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ == null)
			{
				cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_InternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_));
			}
			return cb_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
		}

		private static void n_InternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_(IntPtr jnienv, IntPtr native__this, IntPtr native_assetManager2D, IntPtr native_renderPassState)
		{
			// All three objects are wrapped without taking ownership, because Java still holds the
			// references it passed in.
			VerticallyStackedColumnsCollection verticallyStackedColumnsCollection = GetObject<VerticallyStackedColumnsCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IAssetManager2D assetManager2D = GetObject<IAssetManager2D>(native_assetManager2D, JniHandleOwnership.DoNotTransfer);
			RenderPassState renderPassState = GetObject<RenderPassState>(native_renderPassState, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual C# method, so a managed override receives Java's
			// call.
			verticallyStackedColumnsCollection.InternalUpdate(assetManager2D, renderPassState);
		}

#pragma warning restore 0169

		[Register("internalUpdate", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "GetInternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler")]
		protected override unsafe void InternalUpdate(IAssetManager2D assetManager2D, RenderPassState renderPassState)
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
			*ptr = new JniArgumentValue((assetManager2D != null) ? ((global::Java.Lang.Object)assetManager2D).Handle : IntPtr.Zero);
			ptr[1] = new JniArgumentValue((renderPassState != null) ? ((global::Java.Lang.Object)renderPassState).Handle : IntPtr.Zero);
			_members.InstanceMethods.InvokeVirtualVoidMethod("internalUpdate.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", this, ptr);
			// Keeps both managed wrappers reachable until the Java call has returned, so their
			// handles cannot be released while Java is using them.
			GC.KeepAlive(assetManager2D);
			GC.KeepAlive(renderPassState);
		}

		private static Delegate cb_shiftColumnCenters_arrayIarrayIFF;

#pragma warning disable 0169

		private static Delegate GetShiftColumnCenters_arrayIarrayIFFHandler()
		{
			if (cb_shiftColumnCenters_arrayIarrayIFF == null)
			{
				cb_shiftColumnCenters_arrayIarrayIFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, float, float>(n_ShiftColumnCenters_arrayIarrayIFF));
			}
			return cb_shiftColumnCenters_arrayIarrayIFF;
		}

		private static void n_ShiftColumnCenters_arrayIarrayIFF(IntPtr jnienv, IntPtr native__this, IntPtr native_columnsCountAtX, IntPtr native_pointsSequenceNumbers, float columnWidth, float columnSpacing)
		{
			VerticallyStackedColumnsCollection verticallyStackedColumnsCollection = GetObject<VerticallyStackedColumnsCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java arrays into new managed arrays, because the managed method works on
			// int[] values.
			int[] columnsCountAtX = (int[])JNIEnv.GetArray(native_columnsCountAtX, JniHandleOwnership.DoNotTransfer, typeof(int));
			int[] pointsSequenceNumbers = (int[])JNIEnv.GetArray(native_pointsSequenceNumbers, JniHandleOwnership.DoNotTransfer, typeof(int));
			verticallyStackedColumnsCollection.ShiftColumnCenters(columnsCountAtX, pointsSequenceNumbers, columnWidth, columnSpacing);
			// Copies edits back into the Java arrays, so the Java caller sees them. For example,
			// if an override sets pointsSequenceNumbers[0] to 2, Java's array holds 2 afterwards.
			if (columnsCountAtX != null)
			{
				JNIEnv.CopyArray(columnsCountAtX, native_columnsCountAtX);
			}
			if (pointsSequenceNumbers != null)
			{
				JNIEnv.CopyArray(pointsSequenceNumbers, native_pointsSequenceNumbers);
			}
		}

#pragma warning restore 0169

		[Register("shiftColumnCenters", "([I[IFF)V", "GetShiftColumnCenters_arrayIarrayIFFHandler")]
		public virtual unsafe void ShiftColumnCenters(int[] columnsCountAtX, int[] pointsSequenceNumbers, float columnWidth, float columnSpacing)
		{
			// Java copies of both managed arrays are made before the call.
			IntPtr native_columnsCountAtX = JNIEnv.NewArray(columnsCountAtX);
			IntPtr native_pointsSequenceNumbers = JNIEnv.NewArray(pointsSequenceNumbers);
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[4];
				*ptr = new JniArgumentValue(native_columnsCountAtX);
				ptr[1] = new JniArgumentValue(native_pointsSequenceNumbers);
				ptr[2] = new JniArgumentValue(columnWidth);
				ptr[3] = new JniArgumentValue(columnSpacing);
				_members.InstanceMethods.InvokeVirtualVoidMethod("shiftColumnCenters.([I[IFF)V", this, ptr);
			}
			finally
			{
				// After the Java call, whether it returned or threw, each array's Java contents
				// are copied back into the caller's array. Each local reference is then deleted.
				if (columnsCountAtX != null)
				{
					JNIEnv.CopyArray(native_columnsCountAtX, columnsCountAtX);
					JNIEnv.DeleteLocalRef(native_columnsCountAtX);
				}
				if (pointsSequenceNumbers != null)
				{
					JNIEnv.CopyArray(native_pointsSequenceNumbers, pointsSequenceNumbers);
					JNIEnv.DeleteLocalRef(native_pointsSequenceNumbers);
					GC.KeepAlive(columnsCountAtX);
					GC.KeepAlive(pointsSequenceNumbers);
				}
			}
		}

		private static Delegate cb_updateColumnPixelWidth_F;

#pragma warning disable 0169

		private static Delegate GetUpdateColumnPixelWidth_FHandler()
		{
			if (cb_updateColumnPixelWidth_F == null)
			{
				cb_updateColumnPixelWidth_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_UpdateColumnPixelWidth_F));
			}
			return cb_updateColumnPixelWidth_F;
		}

		private static void n_UpdateColumnPixelWidth_F(IntPtr jnienv, IntPtr native__this, float columnPixelWidth)
		{
			// Forwards Java's call to the virtual managed method so a C# override can handle it.
			GetObject<VerticallyStackedColumnsCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateColumnPixelWidth(columnPixelWidth);
		}

#pragma warning restore 0169

		[Register("updateColumnPixelWidth", "(F)V", "GetUpdateColumnPixelWidth_FHandler")]
		public virtual unsafe void UpdateColumnPixelWidth(float columnPixelWidth)
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
			*ptr = new JniArgumentValue(columnPixelWidth);
			// The virtual invoke honours a Java subclass override of updateColumnPixelWidth.
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateColumnPixelWidth.(F)V", this, ptr);
		}

		/// <summary>
		/// This override is sealed and registered with no handler name, so no managed override
		/// exists to receive Java's calls to it.
		/// </summary>
		[Register("updateXValuesPositions", "([I)V", "")]
		protected sealed override unsafe void UpdateXValuesPositions(int[] xPointHasYValues)
		{
			IntPtr native_xPointHasYValues = JNIEnv.NewArray(xPointHasYValues);
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				*ptr = new JniArgumentValue(native_xPointHasYValues);
				// The nonvirtual call runs this class's Java updateXValuesPositions.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("updateXValuesPositions.([I)V", this, ptr);
			}
			finally
			{
				// Copies back any values Java wrote into the array, then releases the Java copy.
				if (xPointHasYValues != null)
				{
					JNIEnv.CopyArray(native_xPointHasYValues, xPointHasYValues);
					JNIEnv.DeleteLocalRef(native_xPointHasYValues);
					GC.KeepAlive(xPointHasYValues);
				}
			}
		}
	}
}
