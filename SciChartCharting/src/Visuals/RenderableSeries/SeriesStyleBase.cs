/*
 * Wraps an abstract, obsolete Java style class parameterized by a renderable-series type, plus an
 * internal invoker that stands in for Java instances of unknown concrete subclasses. The public
 * class binds the Java class through _members and builds a new Java object from a Java Class
 * describing the series type. The invoker forwards the IStyle ApplyStyle and DiscardStyle calls
 * and the ApplyStyleInternal and DiscardStyleInternal overrides to the Java object by virtual
 * dispatch. Each call first turns the styled object into a temporary JNI local reference and
 * deletes it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/SeriesStyleBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.IRenderableSeries"})]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public abstract class SeriesStyleBase : global::SciChart.Charting.Visuals.RenderableSeries.StyleBase, global::SciChart.Charting.Visuals.RenderableSeries.ISeriesStyle {
		// Binds this type to the Java SeriesStyleBase class; every member below resolves through
		// it.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/SeriesStyleBase", typeof (SeriesStyleBase));

		// JNI handle of the bound Java class.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report the Java class and managed type held by
		// _members.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer gives the ownership rule for javaReference.
		protected SeriesStyleBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Initializes a new instance of this class for the given <format type="text/html"><a href="https://developer.android.com/reference/java/lang/javaClass.html">JavaClass</a></format> instance.</para>
		/// </summary>
		/// <param name="renderableSeriesType">
		/// <para>the class of the <see cref="T:SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries" /> this style is meant to apply</para>
		/// </param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesStyleBase']/constructor[@name='SeriesStyleBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe SeriesStyleBase (global::Java.Lang.Class? renderableSeriesType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java Class argument goes across as its handle, or as IntPtr.Zero (Java null)
				// when renderableSeriesType is null.
				__args [0] = new JniArgumentValue ((renderableSeriesType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeriesType).Handle);
				JniObjectReference o;
				// The instance is obtained for the runtime type, attached to this wrapper, and
				// then finished, all with the (Ljava/lang/Class;)V descriptor.
				o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				// In finally, renderableSeriesType is kept reachable until construction has
				// returned or thrown, so its handle stays valid throughout.
				global::System.GC.KeepAlive (renderableSeriesType);
			}
		}
	}

	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/SeriesStyleBase", DoNotGenerateAcw=true)]
	internal class SeriesStyleBaseInvoker : SeriesStyleBase, global::SciChart.Charting.Visuals.RenderableSeries.IStyle {
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/SeriesStyleBase", typeof (SeriesStyleBaseInvoker));

		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object.
		/// </summary>
		public SeriesStyleBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesStyleBase']/method[@name='applyStyle' and count(parameter)=1 and parameter[1][@type='T']]"
		unsafe void global::SciChart.Charting.Visuals.RenderableSeries.IStyle.ApplyStyle (Java.Lang.Object styleableObject)
		{
			// The descriptor declares java/lang/Object as the parameter type.
			// InvokeAbstractVoidMethod reaches the applyStyle of the Java object's own class.
			const string __id = "applyStyle.(Ljava/lang/Object;)V";
			// ToLocalJniHandle converts the managed argument into a JNI local reference. It is
			// deleted in finally whether the call returns or throws.
			IntPtr native_styleableObject = JNIEnv.ToLocalJniHandle (styleableObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_styleableObject);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_styleableObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesStyleBase']/method[@name='discardStyle' and count(parameter)=1 and parameter[1][@type='T']]"
		unsafe void global::SciChart.Charting.Visuals.RenderableSeries.IStyle.DiscardStyle (Java.Lang.Object styleableObject)
		{
			// Mirrors ApplyStyle for discardStyle, with the same descriptor shape and
			// local-reference cleanup.
			const string __id = "discardStyle.(Ljava/lang/Object;)V";
			IntPtr native_styleableObject = JNIEnv.ToLocalJniHandle (styleableObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_styleableObject);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_styleableObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesStyleBase']/method[@name='applyStyleInternal' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("applyStyleInternal", "(Lcom/scichart/core/framework/ISuspendable;)V", "GetApplyStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler")]
		protected override unsafe void ApplyStyleInternal (Java.Lang.Object styleableObject)
		{
			// This override of the protected hook uses a descriptor that names ISuspendable as the
			// parameter type, so the Java method resolved is the applyStyleInternal taking
			// ISuspendable.
			const string __id = "applyStyleInternal.(Lcom/scichart/core/framework/ISuspendable;)V";
			IntPtr native_styleableObject = JNIEnv.ToLocalJniHandle (styleableObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_styleableObject);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_styleableObject);
				// Besides deleting the local reference, the finally keeps the managed argument
				// alive until the Java call has finished.
				global::System.GC.KeepAlive (styleableObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesStyleBase']/method[@name='discardStyleInternal' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("discardStyleInternal", "(Lcom/scichart/core/framework/ISuspendable;)V", "GetDiscardStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler")]
		protected override unsafe void DiscardStyleInternal (Java.Lang.Object objectToStyle)
		{
			// Mirrors ApplyStyleInternal for discardStyleInternal, again resolved with an
			// ISuspendable parameter.
			const string __id = "discardStyleInternal.(Lcom/scichart/core/framework/ISuspendable;)V";
			IntPtr native_objectToStyle = JNIEnv.ToLocalJniHandle (objectToStyle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_objectToStyle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_objectToStyle);
				// objectToStyle stays reachable until after the Java call, as in
				// ApplyStyleInternal.
				global::System.GC.KeepAlive (objectToStyle);
			}
		}

	}
}
