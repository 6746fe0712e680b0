/*
 * Exposes a Java column-series base class to .NET. Three protected properties read and replace the
 * Java object's smart-property fields. Three public properties call the Java getters and setters
 * for data point width, fill brush mapping mode and fill brush style. Every field lookup and
 * method call is resolved by name and JNI signature through the static _members table, which binds
 * this wrapper to com/scichart/charting/visuals/renderableSeries/BaseColumnRenderableSeries. An
 * instance either wraps an existing Java handle or builds a new Java object from render pass data
 * and two hit-test providers.
 */
namespace SciChart.Charting.Visuals.RenderableSeries
{
	using Data;
	using HitTest;

	using SciChart.Core.Framework;
	using Java.Interop;
	using Android.Runtime;
	using System;
	using SciChart.Drawing.Common;

	[Register ("com/scichart/charting/visuals/renderableSeries/BaseColumnRenderableSeries", DoNotGenerateAcw=true)]
	public abstract class BaseColumnRenderableSeries : XyRenderableSeriesBase
	{
		/// <summary>
		/// Each get reads the Java field typed SmartPropertyDouble. The returned local reference is
		/// handed to the wrapper with TransferLocalRef, so no separate delete is needed here.
		/// </summary>
		[Register("dataPointWidthProperty")]
		protected SmartPropertyDouble DataPointWidthProperty
		{
			get
			{
				return Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartPropertyDouble>(_members.InstanceFields.GetObjectValue("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The setter makes a temporary JNI local reference for the value and stores it
				// into the Java field. It deletes that local reference in finally, so it is
				// released even when SetValue throws, while the field keeps holding the object on
				// the Java side.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		/// <summary>
		/// Uses the same get/set pattern as DataPointWidthProperty, for a Java field whose
		/// signature names SmartProperty.
		/// </summary>
		[Register ("fillBrushMappingModeProperty")]
		protected SmartProperty FillBrushMappingModeProperty
		{
			get
			{
				return Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("fillBrushMappingModeProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("fillBrushMappingModeProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		/// <summary>
		/// Uses the same pattern again, for the fill brush style field typed SmartProperty.
		/// </summary>
		[Register ("fillBrushStyleProperty")]
		protected SmartProperty FillBrushStyleProperty
		{
			get
			{
				return Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("fillBrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("fillBrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the bound Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that _members is
		/// bound to; the invoker subclass overrides only ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states how this wrapper treats ownership of the
		/// given reference.
		/// </summary>
		protected BaseColumnRenderableSeries(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe BaseColumnRenderableSeries(XyRenderPassData currentRenderPassData, IHitProvider hitProvider, INearestPointProvider nearestPointProvider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";

			// A non-zero Handle means a Java peer is already attached, so creating a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument is passed as its Java handle, or as IntPtr.Zero (Java null) when the
			// managed argument is null.
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue((currentRenderPassData == null) ? IntPtr.Zero : ((Java.Lang.Object)currentRenderPassData).Handle);
			args[1] = new JniArgumentValue((hitProvider == null) ? IntPtr.Zero : ((Java.Lang.Object)hitProvider).Handle);
			args[2] = new JniArgumentValue((nearestPointProvider == null) ? IntPtr.Zero : ((Java.Lang.Object)nearestPointProvider).Handle);
			// StartCreateInstance obtains the Java instance for the runtime type GetType(),
			// SetHandle attaches it to this wrapper, and FinishCreateInstance then completes
			// construction with the same descriptor and arguments.
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}

		public unsafe double DataPointWidth
		{
			[Register ("getDataPointWidth", "()D", "GetGetDataPointWidthHandler")]
			get
			{
				// A nonvirtual call runs the getDataPointWidth declared on this Java class and
				// returns its double (signature ()D).
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getDataPointWidth.()D", this, null);
			}
			[Register ("setDataPointWidth", "(D)V", "GetSetDataPointWidth_DHandler")]
			set
			{
				// The new width travels as the single double argument of setDataPointWidth,
				// signature (D)V.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setDataPointWidth.(D)V", this, args);
			}
		}

		public unsafe TextureMappingMode FillBrushMappingMode
		{
			[Register ("getFillBrushMappingMode", "()Lcom/scichart/drawing/common/TextureMappingMode;", "GetGetFillBrushMappingModeHandler")]
			get
			{
				// The Java TextureMappingMode result is wrapped through GetObject, which takes
				// over the local reference.
				return Java.Lang.Object.GetObject<TextureMappingMode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFillBrushMappingMode.()Lcom/scichart/drawing/common/TextureMappingMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFillBrushMappingMode", "(Lcom/scichart/drawing/common/TextureMappingMode;)V", "GetSetFillBrushMappingMode_Lcom_scichart_drawing_common_TextureMappingMode_Handler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null value is sent as IntPtr.Zero, so the Java setter receives null.
				args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setFillBrushMappingMode.(Lcom/scichart/drawing/common/TextureMappingMode;)V", this, args);
			}
		}

		public unsafe BrushStyle FillBrushStyle
		{
			[Register ("getFillBrushStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetFillBrushStyleHandler")]
			get
			{
				// The Java BrushStyle result is wrapped the same way as the mapping mode getter.
				return Java.Lang.Object.GetObject<BrushStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFillBrushStyle.()Lcom/scichart/drawing/common/BrushStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFillBrushStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetFillBrushStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setFillBrushStyle.(Lcom/scichart/drawing/common/BrushStyle;)V", this, args);
			}
		}

		/// <summary>
		/// Static binding table created once for this type from the Java class name; all fields,
		/// methods and the constructor above are resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/BaseColumnRenderableSeries", typeof(BaseColumnRenderableSeries));
	}
}
