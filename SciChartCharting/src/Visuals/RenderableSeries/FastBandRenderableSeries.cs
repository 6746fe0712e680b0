/*
 * Exposes a Java band-series class to managed code, forwarding every member across JNI. Four
 * protected properties read and write the Java object's SmartProperty fields by field id, and four
 * public properties call the Java getter and setter methods nonvirtually. InternalDraw works in
 * both directions: managed calls are forwarded to the Java method, and a cached delegate lets Java
 * call back into a managed override. All field and method access goes through the shared static
 * _members, which ties the Java class name to this managed type. The public constructors create a
 * Java instance only when no handle is attached yet, while the (IntPtr, JniHandleOwnership)
 * constructor wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
	/// <summary>
	/// Maps this managed type to the named Java class, and DoNotGenerateAcw=true stops an Android
	/// callable wrapper from being produced, because the Java class already exists and is wrapped
	/// rather than defined here.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries", DoNotGenerateAcw=true)]
	public class FastBandRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.XyyRenderableSeriesBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/field[@name='fillBrushStyleProperty']"
		[Register ("fillBrushStyleProperty")]
		protected SciChart.Core.Framework.SmartProperty FillBrushStyleProperty {
			// The field id is the Java field name followed by its type signature, and _members
			// resolves the field from it. GetObjectValue yields a local reference, and
			// TransferLocalRef gives that reference to the wrapper that GetObject returns, so the
			// getter keeps no reference of its own to release.
			get {
				const string __id = "fillBrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fillBrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				// The setter owns the local reference made here, and the finally block deletes it
				// even if SetValue throws, so repeated sets do not build up entries in the JNI
				// local reference table.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/field[@name='fillY1BrushStyleProperty']"
		[Register ("fillY1BrushStyleProperty")]
		protected SciChart.Core.Framework.SmartProperty FillY1BrushStyleProperty {
			// Same read path as FillBrushStyleProperty, using the fillY1BrushStyleProperty field
			// id.
			get {
				const string __id = "fillY1BrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same owned local reference and finally-delete pattern as the FillBrushStyleProperty
			// setter.
			set {
				const string __id = "fillY1BrushStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/field[@name='isDigitalLineProperty']"
		[Register ("isDigitalLineProperty")]
		protected SciChart.Core.Framework.SmartPropertyBoolean IsDigitalLineProperty {
			// The field signature names SmartPropertyBoolean rather than SmartProperty, so the id
			// string and the GetObject type argument must change together if the field type ever
			// changes.
			get {
				const string __id = "isDigitalLineProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a SmartPropertyBoolean reference into the Java field, deleting the temporary
			// local reference afterwards.
			set {
				const string __id = "isDigitalLineProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/field[@name='strokeY1StyleProperty']"
		[Register ("strokeY1StyleProperty")]
		protected SciChart.Core.Framework.SmartProperty StrokeY1StyleProperty {
			// Reads the strokeY1StyleProperty field, whose type signature is SmartProperty like
			// the two fill fields.
			get {
				const string __id = "strokeY1StyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same setter pattern again, and it differs from the others only in the field id.
			set {
				const string __id = "strokeY1StyleProperty.Lcom/scichart/core/framework/SmartProperty;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by every instance. Each field id, method id and constructor signature in this
		/// class is resolved against the Java class named here, so the path string must match the
		/// one in the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries", typeof (FastBandRenderableSeries));

		/// <summary>
		/// Declared new to hide the base class's class_ref, so that code reaching this type sees
		/// this Java class rather than the XyyRenderableSeriesBase one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members lets base-class JNI machinery perform its calls against this class's
		/// peer members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding level's Java class to the base Object's dispatch logic.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type whose Java class is given there.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and the base constructor takes the handle under
		/// the given ownership. No new Java instance is created.
		/// </summary>
		protected FastBandRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/constructor[@name='FastBandRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FastBandRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a nonzero handle here means one was already
			// attached, and creating a second Java instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created with its own Java peer class.
			// SetHandle attaches the new object before FinishCreateInstance runs the constructor,
			// so the managed peer is already linked when Java code runs during construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/constructor[@name='FastBandRenderableSeries' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.BandRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/BandRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastBandRenderableSeries (SciChart.Charting.Visuals.RenderableSeries.Data.BandRenderPassData currentRenderPassData, SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor, so an already attached handle is never
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			// Three argument slots on the stack, one per constructor parameter. A null argument
			// becomes IntPtr.Zero, which Java receives as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
			__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
			__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
			// The signature string must name the same three Java parameter types, in the same
			// order, as the Register attribute and the argument slots filled above.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/BandRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/BandRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
			// Keeps each argument's managed wrapper reachable until after the Java constructor has
			// returned, so its handle in __args cannot be released during the call.
			global::System.GC.KeepAlive (currentRenderPassData);
			global::System.GC.KeepAlive (hitProvider);
			global::System.GC.KeepAlive (nearestPointProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='getFillBrushStyle' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='setFillBrushStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.BrushStyle']]"
		public unsafe SciChart.Drawing.Common.BrushStyle FillBrushStyle {
			// The third Register argument names the handler that the runtime looks up if a managed
			// subclass overrides this accessor.
			[Register ("getFillBrushStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetFillBrushStyleHandler")]
			get {
				// Nonvirtual invocation runs this class's Java getFillBrushStyle directly,
				// whatever the runtime type. The returned local reference is handed to the wrapper
				// via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.BrushStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFillBrushStyle.()Lcom/scichart/drawing/common/BrushStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFillBrushStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetFillBrushStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set {
				const string __id = "setFillBrushStyle.(Lcom/scichart/drawing/common/BrushStyle;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null BrushStyle is passed to Java as a null reference, and any other value
				// passes its existing handle without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Holds value alive across the call, because only its raw handle is in __args.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='getFillY1BrushStyle' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='setFillY1BrushStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.BrushStyle']]"
		public unsafe SciChart.Drawing.Common.BrushStyle FillY1BrushStyle {
			// Same accessor pair as FillBrushStyle, bound to the Java getFillY1BrushStyle and
			// setFillY1BrushStyle methods.
			[Register ("getFillY1BrushStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetFillY1BrushStyleHandler")]
			get {
				return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.BrushStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFillY1BrushStyle.()Lcom/scichart/drawing/common/BrushStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFillY1BrushStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetFillY1BrushStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set {
				const string __id = "setFillY1BrushStyle.(Lcom/scichart/drawing/common/BrushStyle;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null maps to a Java null, as in the FillBrushStyle setter.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='isDigitalLine' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='setIsDigitalLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool IsDigitalLine {
			[Register ("isDigitalLine", "()Z", "GetIsDigitalLineHandler")]
			get {
				// The Java boolean comes back as a plain value, so unlike the object getters there
				// is no reference to transfer or release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDigitalLine.()Z", this, null);
			}
			[Register ("setIsDigitalLine", "(Z)V", "GetSetIsDigitalLine_ZHandler")]
			set {
				const string __id = "setIsDigitalLine.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A bool is passed by value, so this setter needs neither a null check nor
				// GC.KeepAlive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='getStrokeY1Style' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='setStrokeY1Style' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
		public unsafe SciChart.Drawing.Common.PenStyle StrokeY1Style {
			[Register ("getStrokeY1Style", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeY1StyleHandler")]
			get {
				// Returns a PenStyle wrapper, which takes ownership of the local reference that
				// the Java getter returned.
				return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrokeY1Style.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStrokeY1Style", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeY1Style_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				const string __id = "setStrokeY1Style.(Lcom/scichart/drawing/common/PenStyle;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null becomes a Java null, and KeepAlive below protects the wrapper whose handle
				// is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Holds the callback delegate once it has been built, so that later handler requests reuse
		/// it.
		/// </summary>
		static Delegate? cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in InternalDraw's Register attribute, so the runtime calls it when registering
		/// native methods for a managed subclass that overrides InternalDraw. The delegate is built
		/// on the first call and returned from the cache after that.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Entry point when Java invokes internalDraw on an object with a managed override. Each
		/// handle is wrapped with DoNotTransfer because the references belong to the Java caller
		/// and must not be deleted here.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.FastBandRenderableSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastBandRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IRenderContext2D? renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D? assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so it reaches the managed override. The null-forgiving
			// operators do not check anything, so a null passed from Java arrives as null.
			__this.InternalDraw (renderContext!, assetManager!, renderPassData!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastBandRenderableSeries']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData']]"
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (SciChart.Drawing.Common.IRenderContext2D renderContext, SciChart.Drawing.Common.IAssetManager2D assetManager, SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			// One slot per parameter, and a null parameter becomes a Java null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
			// Unlike the property accessors, this uses InvokeVirtualVoidMethod. It picks virtual
			// or nonvirtual dispatch from the peer's managed type, so a managed override that
			// calls base.InternalDraw reaches the Java implementation instead of calling back into
			// itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", this, __args);
			// Keeps all three wrappers reachable until internalDraw returns, because only their
			// raw handles were passed.
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (renderPassData);
		}

	}
}
