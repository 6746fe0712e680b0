/*
 * Exposes a Java error-bar chart series to .NET through JNI: the managed object holds no chart
 * state of its own and forwards every read, write and draw call to its Java peer object. The
 * protected *Property accessors reach straight into named Java instance fields, while the public
 * properties call the Java getter and setter methods. The static _members table is shared by all
 * of these calls and resolves the Java class, fields and methods by name and signature.
 * InternalDraw is wired both ways: Java reaches managed code through the registered n_ callback,
 * and managed code reaches Java through a virtual invoke, so a managed subclass can override
 * drawing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']"
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/FastFixedErrorBarsRenderableSeries", DoNotGenerateAcw=true)]
	public class FastFixedErrorBarsRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.XyRenderableSeriesBase {

		/// <summary>
		/// Reads and writes the Java field behind the data point width, bypassing any getter or
		/// setter logic on the Java side. The field holds a SmartPropertyDouble wrapper, not a
		/// plain double.
		/// </summary>
		[Register ("dataPointWidthProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyDouble DataPointWidthProperty {
			get {
				// The id is the Java field name, a dot, then its JNI type signature; both halves
				// must match the Java class exactly or the lookup fails at run time.
				const string __id = "dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;";
				// GetObjectValue returns a JNI local reference to the field's current object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference to the wrapper, which then releases
				// it, so nothing is left in the JNI local reference table.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;";
				// Creates a fresh local reference to the Java peer of value, so it stays valid for
				// the SetValue call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference into the Java field; the Java object now holds its own
					// strong reference to the value.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the temporary local ref in finally keeps it from leaking even if
					// SetValue throws; the field keeps its own reference, so this does not drop
					// the stored object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field access pattern as DataPointWidthProperty, for the Java field of type
		/// SmartProperty named errorDirectionProperty.
		/// </summary>
		[Register ("errorDirectionProperty")]
		protected global::SciChart.Core.Framework.SmartProperty ErrorDirectionProperty {
			get {
				const string __id = "errorDirectionProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorDirectionProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field accessor for errorHighProperty. Get returns a wrapper that owns the fetched local
		/// reference, and set always frees its temporary handle in finally.
		/// </summary>
		[Register ("errorHighProperty")]
		protected global::SciChart.Core.Framework.SmartProperty ErrorHighProperty {
			get {
				const string __id = "errorHighProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorHighProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field accessor for errorLowProperty, using the same ownership rules as the other field
		/// accessors: TransferLocalRef on read, and a local ref deleted after write.
		/// </summary>
		[Register ("errorLowProperty")]
		protected global::SciChart.Core.Framework.SmartProperty ErrorLowProperty {
			get {
				const string __id = "errorLowProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorLowProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field accessor for errorModeProperty; the id string must stay identical between get and
		/// set, because each half is looked up on its own.
		/// </summary>
		[Register ("errorModeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty ErrorModeProperty {
			get {
				const string __id = "errorModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorModeProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field accessor for errorTypeProperty, following the same read and write pattern as the
		/// fields above.
		/// </summary>
		[Register ("errorTypeProperty")]
		protected global::SciChart.Core.Framework.SmartProperty ErrorTypeProperty {
			get {
				const string __id = "errorTypeProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorTypeProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field accessor for strokeHighStyleProperty, which holds a SmartProperty rather than the
		/// PenStyle returned by StrokeHighStyle.
		/// </summary>
		[Register ("strokeHighStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty StrokeHighStyleProperty {
			get {
				const string __id = "strokeHighStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "strokeHighStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field accessor for strokeLowStyleProperty; writing here replaces the Java field object
		/// itself, not the value it wraps.
		/// </summary>
		[Register ("strokeLowStyleProperty")]
		protected global::SciChart.Core.Framework.SmartProperty StrokeLowStyleProperty {
			get {
				const string __id = "strokeLowStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "strokeLowStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table bound to this exact Java class name. The new modifier hides the base
		/// class's table, so field and method lookups here resolve against this class rather than
		/// XyRenderableSeriesBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastFixedErrorBarsRenderableSeries", typeof (FastFixedErrorBarsRenderableSeries));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table makes base-class code that goes through JniPeerMembers
		/// resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against an instance's actual class, to tell
		/// whether the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, used in the same comparison on the managed side.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this wrapper now owns javaReference.
		/// </summary>
		protected FastFixedErrorBarsRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/constructor[@name='FastFixedErrorBarsRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FastFixedErrorBarsRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this managed instance, for
			// example when Java created it first; creating another here would leave a second,
			// orphaned Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create the Java class registered for
				// that subclass, not this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the Java constructor finishes, so any callback into
				// managed code during construction can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object that StartCreateInstance
				// allocated.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/constructor[@name='FastFixedErrorBarsRenderableSeries' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.ErrorBarsRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastFixedErrorBarsRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.ErrorBarsRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the parameterless
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Builds the JNI arguments on the stack. Each null argument becomes IntPtr.Zero, which
			// Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
				__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
				// Allocates the Java object for this type, or for a registered managed subclass,
				// using the three-argument constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before its constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument array used to allocate the
				// object.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/ErrorBarsRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
				// Keeps the managed wrappers alive until the Java constructor has returned, so
				// their handles in __args are not released mid-call.
				GC.KeepAlive (currentRenderPassData);
				GC.KeepAlive (hitProvider);
				GC.KeepAlive (nearestPointProvider);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Java getter and setter. The nonvirtual invoke always runs this class's Java
		/// implementation, even when a Java subclass overrides it.
		/// </summary>
		public unsafe double DataPointWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getDataPointWidth' and count(parameter)=0]"
			[Register ("getDataPointWidth", "()D", "GetGetDataPointWidthHandler")]
			get {
				// The double is returned by value, so no reference cleanup is needed.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getDataPointWidth.()D", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setDataPointWidth' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setDataPointWidth", "(D)V", "GetSetDataPointWidth_DHandler")]
			set {
				// A primitive double is packed straight into the argument slot, with no handle or
				// KeepAlive required.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDataPointWidth.(D)V", this, __args);
			}
		}

		/// <summary>
		/// Gets and sets the Java ErrorDirection object used by this series.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection ErrorDirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getErrorDirection' and count(parameter)=0]"
			[Register ("getErrorDirection", "()Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;", "GetGetErrorDirectionHandler")]
			get {
				// Wraps the returned local reference and takes ownership of it; if Java returns
				// null, the handle is IntPtr.Zero and the result is null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getErrorDirection.()Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setErrorDirection' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.ErrorDirection']]"
			[Register ("setErrorDirection", "(Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;)V", "GetSetErrorDirection_Lcom_scichart_charting_visuals_renderableSeries_ErrorDirection_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference, with no check on the managed
				// side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorDirection.(Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;)V", this, __args);
				// Keeps value reachable until the Java call returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Wraps getErrorHigh and setErrorHigh; any range check on the value is left to the Java
		/// side.
		/// </summary>
		public unsafe double ErrorHigh {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getErrorHigh' and count(parameter)=0]"
			[Register ("getErrorHigh", "()D", "GetGetErrorHighHandler")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getErrorHigh.()D", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setErrorHigh' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setErrorHigh", "(D)V", "GetSetErrorHigh_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorHigh.(D)V", this, __args);
			}
		}

		/// <summary>
		/// Wraps getErrorLow and setErrorLow, passing a plain double in both directions.
		/// </summary>
		public unsafe double ErrorLow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getErrorLow' and count(parameter)=0]"
			[Register ("getErrorLow", "()D", "GetGetErrorLowHandler")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getErrorLow.()D", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setErrorLow' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setErrorLow", "(D)V", "GetSetErrorLow_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorLow.(D)V", this, __args);
			}
		}

		/// <summary>
		/// Gets and sets the Java ErrorMode object, with the same null and ownership handling as
		/// ErrorDirection.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode ErrorMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getErrorMode' and count(parameter)=0]"
			[Register ("getErrorMode", "()Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;", "GetGetErrorModeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getErrorMode.()Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setErrorMode' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.ErrorMode']]"
			[Register ("setErrorMode", "(Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;)V", "GetSetErrorMode_Lcom_scichart_charting_visuals_renderableSeries_ErrorMode_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed through to Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorMode.(Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Gets and sets the Java ErrorType object, using the same wrapping as the other enum-like
		/// properties.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorType ErrorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getErrorType' and count(parameter)=0]"
			[Register ("getErrorType", "()Lcom/scichart/charting/visuals/renderableSeries/ErrorType;", "GetGetErrorTypeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getErrorType.()Lcom/scichart/charting/visuals/renderableSeries/ErrorType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setErrorType' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.ErrorType']]"
			[Register ("setErrorType", "(Lcom/scichart/charting/visuals/renderableSeries/ErrorType;)V", "GetSetErrorType_Lcom_scichart_charting_visuals_renderableSeries_ErrorType_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorType.(Lcom/scichart/charting/visuals/renderableSeries/ErrorType;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Gets and sets the Java PenStyle object used for the high stroke; the getter wraps
		/// whatever object Java currently holds.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.PenStyle StrokeHighStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getStrokeHighStyle' and count(parameter)=0]"
			[Register ("getStrokeHighStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeHighStyleHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrokeHighStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setStrokeHighStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
			[Register ("setStrokeHighStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeHighStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStrokeHighStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Gets and sets the Java PenStyle object used for the low stroke, mirroring
		/// StrokeHighStyle.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.PenStyle StrokeLowStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='getStrokeLowStyle' and count(parameter)=0]"
			[Register ("getStrokeLowStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeLowStyleHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrokeLowStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='setStrokeLowStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
			[Register ("setStrokeLowStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeLowStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStrokeLowStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the internalDraw callback, built on first request and then reused
		/// for every registration.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, named in the Register attribute on InternalDraw, to get
		/// the native function it binds to the Java method.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Native entry point that Java calls for internalDraw. It receives the JNI environment,
		/// the Java this, and the three arguments as raw handles.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			// DoNotTransfer is used for every argument because the calling Java frame owns these
			// references, so the managed wrappers must not free them.
			global::SciChart.Charting.Visuals.RenderableSeries.FastFixedErrorBarsRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastFixedErrorBarsRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IRenderContext2D renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override of InternalDraw runs when Java
			// triggers a draw.
			__this.InternalDraw (renderContext, assetManager, renderPassData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastFixedErrorBarsRenderableSeries']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData']]"
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			// Method name plus JNI signature, used to look up the Java internalDraw that this
			// override forwards to.
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null argument is sent as a Java null.
				__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
				// Unlike the property accessors, this uses virtual dispatch, so a Java-side
				// override of internalDraw is honoured.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// These calls sit in finally so the three wrappers stay alive until the Java call
				// has returned, even if it throws.
				GC.KeepAlive (renderContext);
				GC.KeepAlive (assetManager);
				GC.KeepAlive (renderPassData);
			}
		}
	}
}
