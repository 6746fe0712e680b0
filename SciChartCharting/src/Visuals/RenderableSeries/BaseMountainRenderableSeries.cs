/*
 * Exposes a Java mountain-series base class to .NET, with the same wrapper layout as the column
 * series. Two protected properties read and replace Java smart-property fields for the area style
 * and the digital-line flag. Two public properties call the Java getters and setters for
 * AreaStyle, a BrushStyle, and for IsDigitalLine. Every lookup and call is resolved by name and
 * JNI signature through the static _members table bound to
 * com/scichart/charting/visuals/renderableSeries/BaseMountainRenderableSeries.
 */
namespace SciChart.Charting.Visuals.RenderableSeries
{
	using System;
	using Data;
	using Drawing.Common;
	using HitTest;
	using Java.Interop;
	using SciChart.Core.Framework;
	using Android.Runtime;

	[Register ("com/scichart/charting/visuals/renderableSeries/BaseMountainRenderableSeries", DoNotGenerateAcw=true)]
	public abstract class BaseMountainRenderableSeries : XyRenderableSeriesBase
	{
		/// <summary>
		/// The getter wraps the Java field value and takes over its local reference. The setter
		/// passes a temporary local reference to SetValue and deletes it in finally, even if the
		/// write throws.
		/// </summary>
		[Register ("areaStyleProperty")]
		protected SmartProperty AreaStyleProperty
		{
			get
			{
				return Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("areaStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("areaStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		/// <summary>
		/// Uses the same pattern for a field whose signature names SmartPropertyBoolean.
		/// </summary>
		[Register ("isDigitalLineProperty")]
		protected SmartPropertyBoolean IsDigitalLineProperty
		{
			get
			{
				return Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartPropertyBoolean>(_members.InstanceFields.GetObjectValue("isDigitalLineProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("isDigitalLineProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference(local_value));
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
		/// Reports the Java class bound in _members; ThresholdType below reports the matching
		/// managed type.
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
		/// Wraps an existing Java object, with transfer describing ownership of the reference.
		/// </summary>
		protected BaseMountainRenderableSeries(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe BaseMountainRenderableSeries(XyRenderPassData currentRenderPassData, IHitProvider hitProvider, INearestPointProvider nearestPointProvider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";

			// If a Java peer is already attached, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Null managed arguments are passed as IntPtr.Zero, which Java sees as null.
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue((currentRenderPassData == null) ? IntPtr.Zero : ((Java.Lang.Object)currentRenderPassData).Handle);
			args[1] = new JniArgumentValue((hitProvider == null) ? IntPtr.Zero : ((Java.Lang.Object)hitProvider).Handle);
			args[2] = new JniArgumentValue((nearestPointProvider == null) ? IntPtr.Zero : ((Java.Lang.Object)nearestPointProvider).Handle);
			// The Java instance is obtained for GetType(), attached with SetHandle, and only then
			// finished with the same descriptor and arguments.
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, args);
		}

		public unsafe BrushStyle AreaStyle
		{
			[Register ("getAreaStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetAreaStyleHandler")]
			get
			{
				// A nonvirtual call to getAreaStyle; the returned BrushStyle wrapper takes over
				// the local reference.
				return Java.Lang.Object.GetObject<BrushStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAreaStyle.()Lcom/scichart/drawing/common/BrushStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAreaStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetAreaStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// Passing null clears the style on the Java side as a null argument.
				args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setAreaStyle.(Lcom/scichart/drawing/common/BrushStyle;)V", this, args);
			}
		}

		public unsafe bool IsDigitalLine
		{
			[Register ("isDigitalLine", "()Z", "GetIsDigitalLineHandler")]
			get
			{
				// isDigitalLine returns a JNI boolean (signature ()Z), which arrives here as a
				// bool.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isDigitalLine.()Z", this, null);
			}
			[Register ("setIsDigitalLine", "(Z)V", "GetSetIsDigitalLine_ZHandler")]
			set
			{
				// The flag is sent as the single Z argument of setIsDigitalLine.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIsDigitalLine.(Z)V", this, args);
			}
		}

		/// <summary>
		/// Static binding table for the Java mountain series class, used by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/BaseMountainRenderableSeries", typeof(BaseMountainRenderableSeries));
	}
}
