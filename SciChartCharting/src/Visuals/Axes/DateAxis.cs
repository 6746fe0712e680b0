/*
 * Wraps the Java charting class com/scichart/charting/visuals/axes/DateAxis as a managed type, so
 * C# code can create, use and subclass it through JNI. Managed calls go through the shared
 * _members table: its Java class reference and method lookups serve every constructor and member.
 * Java calls into managed code land on the static n_ callbacks, which the Register attributes name
 * through their Get...Handler methods. Each callback finds the managed instance and calls its
 * virtual member, so a C# override of Type, VisibleRangeType or IsZoomConstrainSatisfied answers
 * Java's own calls too.
 */
using System;
using SciChart.Data.Model;
using SciChart.Core.Model;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using SciChart.Charting.Model;

namespace SciChart.Charting.Visuals.Axes
{
	[Register ("com/scichart/charting/visuals/axes/DateAxis", DoNotGenerateAcw=true)]
	public class DateAxis : SciChart.Charting.Visuals.Axes.AxisBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DateAxis']/field[@name='DEFAULT_TEXT_FORMATTING']"
		[Register ("DEFAULT_TEXT_FORMATTING")]
		public const string DefaultTextFormatting = "dd MMM yyyy";

		/// <summary>
		/// Shared, per-class JNI table for the Java class named here. It resolves the class
		/// reference and the constructor, method and field IDs that every member of this type
		/// passes to it by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/DateAxis", typeof (DateAxis));

		/// <summary>
		/// Raw JNI handle of the Java DateAxis class, taken from the shared table; `new` hides the
		/// base class's own value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's table, so inherited members look up Java members on
		/// DateAxis rather than on AxisBase.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class that the runtime compares against when deciding how an instance of this
		/// managed type binds to its Java object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. A subclass of DateAxis differs from it, which
		/// is how the runtime tells an exact DateAxis from a managed subclass.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists: it adopts javaReference
		/// under the given ownership and creates no new Java object.
		/// </summary>
		protected DateAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DateAxis']/constructor[@name='DateAxis' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateAxis (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists and is bound to this instance.
			// This happens when Java constructed the object and then activated its managed peer,
			// so the constructor returns instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type is passed instead of DateAxis, so a managed subclass gets its
				// own Java peer class constructed and its overrides become reachable from Java.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Adopts the returned local reference and takes ownership of it.
				// FinishCreateInstance then runs the Java constructor on that bound object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context alive until the Java constructor has finished using
				// its raw handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DateAxis']/constructor[@name='DateAxis' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxisModifierSurface']]"
		[Register (".ctor", "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "")]
		protected unsafe DateAxis (global::SciChart.Data.Model.IRange defaultNonZeroRange, global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface axisModifierSurface)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Context constructor: an already bound instance must not create a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null; it reaches the Java constructor as a null
				// reference.
				__args [0] = new JniArgumentValue ((defaultNonZeroRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultNonZeroRange).Handle);
				__args [1] = new JniArgumentValue ((axisModifierSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisModifierSurface).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (defaultNonZeroRange);
				GC.KeepAlive (axisModifierSurface);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getType callback, created lazily on first use by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java entry point for getType on a managed subclass. DoNotTransfer leaves the borrowed
		/// this-reference with Java, and the result goes back as a new local reference that Java
		/// then owns.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Axes.DateAxis __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DateAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DateAxis']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/Class;";
				// Calls Java's getType. For a managed subclass the call is made non-virtually on
				// DateAxis, so a base call from an override reaches the Java code instead of
				// looping back. TransferLocalRef frees the returned local reference once it is
				// wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVisibleRangeType;
#pragma warning disable 0169
		static Delegate GetGetVisibleRangeTypeHandler ()
		{
			if (cb_getVisibleRangeType == null)
				cb_getVisibleRangeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleRangeType);
			return cb_getVisibleRangeType;
		}

		/// <summary>
		/// Java entry point for getVisibleRangeType: it resolves the instance and returns its
		/// possibly overridden property as a fresh local reference.
		/// </summary>
		static IntPtr n_GetVisibleRangeType (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Axes.DateAxis __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DateAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleRangeType);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class VisibleRangeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DateAxis']/method[@name='getVisibleRangeType' and count(parameter)=0]"
			[Register ("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
			get {
				const string __id = "getVisibleRangeType.()Ljava/lang/Class;";
				// Same pattern as Type: the Java result is wrapped and its local reference is
				// released.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
		static Delegate GetIsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_ == null)
				cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_);
			return cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_;
		}

		/// <summary>
		/// Java entry point for isZoomConstrainSatisfied. The range is wrapped without taking
		/// ownership, and the override's boolean goes straight back to Java.
		/// </summary>
		static bool n_IsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
		{
			global::SciChart.Charting.Visuals.Axes.DateAxis __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DateAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange range = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_range, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsZoomConstrainSatisfied (range);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='DateAxis']/method[@name='isZoomConstrainSatisfied' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[Register ("isZoomConstrainSatisfied", "(Lcom/scichart/data/model/IRange;)Z", "GetIsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_Handler")]
		protected override unsafe bool IsZoomConstrainSatisfied (global::SciChart.Data.Model.IRange range)
		{
			const string __id = "isZoomConstrainSatisfied.(Lcom/scichart/data/model/IRange;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
				// A JNI boolean maps directly to bool, so the result needs no wrapping or release.
				// range is kept alive until the Java call returns.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (range);
			}
		}

	}
}
