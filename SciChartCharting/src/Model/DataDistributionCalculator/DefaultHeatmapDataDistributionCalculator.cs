/*
 * Exposes a Java heatmap data distribution calculator to .NET through JNI, with four overrides for
 * X and Y value updates. Each override packs its managed arguments into JNI argument values and
 * invokes the Java method of the same name on the peer object. A matching static callback carries
 * calls that start in Java back into managed code, so a managed subclass can override these
 * methods. All calls go through the shared `_members` lookup, keyed by the registered Java class
 * name. The constructor creates the Java peer only when no handle exists yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Model.DataDistributionCalculator
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this type; the Java
	/// class named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/model/datadistributioncalculator/DefaultHeatmapDataDistributionCalculator", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TX extends java.lang.Comparable<TX>", "TY extends java.lang.Comparable<TY>"})]
	public class DefaultHeatmapDataDistributionCalculator : global::SciChart.Charting.Model.DataDistributionCalculator.BaseHeatmapDataDistributionCalculator {

		// `new` hides the base class's member cache, so method lookups resolve against this Java
		// class and not the base heatmap calculator.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/datadistributioncalculator/DefaultHeatmapDataDistributionCalculator", typeof (DefaultHeatmapDataDistributionCalculator));

		// This is the JNI class handle, resolved through the same member cache.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
			
		}
		// Returning this type's members makes base-class code dispatch with this class's method
		// IDs.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		// The runtime compares this class with the instance's actual class to tell whether it is
		// exactly this type or a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this constructor to wrap an existing Java object. `transfer` decides
		// whether the wrapper takes over the JNI reference.
		protected DefaultHeatmapDataDistributionCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		unsafe public DefaultHeatmapDataDistributionCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a peer is already attached, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero) {
				return;
			}
			// Passing GetType() lets a managed subclass create its own Java type rather than this
			// one.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java ()V constructor.
			// Otherwise callbacks made during construction could not find this wrapper.
			// TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// The delegate is built on first request and reused for every later registration.
		static Delegate cb_onUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z;
#pragma warning disable 0169
		// The Register attribute on OnUpdateXValue names this method. The runtime calls it when
		// binding native methods for a managed subclass that overrides onUpdateXValue.
		static Delegate GetOnUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_ZHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
			// does not unwind straight through Java frames.
			if (cb_onUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z == null)
				cb_onUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z);
			return cb_onUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z;
		}

		// This is where Java enters managed code. Wrappers are resolved with DoNotTransfer because
		// Java still owns the local references. The call then goes to the virtual OnUpdateXValue,
		// so a managed override runs.
		static void n_OnUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, IntPtr native_newValue, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference yields null here, and it is passed on unchanged.
			global::SciChart.Data.Model.ISmartList? values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable? newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_newValue, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateXValue (values, indexWhereUpdate, newValue, acceptUnsortedData);
		}
#pragma warning restore 0169

		// The JNI signature lists ISmartList, int, Comparable and boolean, returning void. The
		// third string names the handler that supplies the callback delegate.
		[global::Android.Runtime.Register ("onUpdateXValue", "(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V", "GetOnUpdateXValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_ZHandler")]
		unsafe public override void OnUpdateXValue (global::SciChart.Data.Model.ISmartList? values, int indexWhereUpdate, global::Java.Lang.IComparable? newValue, bool acceptUnsortedData)
		{
			// The name and signature together form the key for the cached method ID lookup.
			const string __id = "onUpdateXValue.(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V";
			// The four slots live on the stack, so no heap allocation is made per call. Their
			// order must match the signature.
			var __args = stackalloc JniArgumentValue [4];
			// Null becomes IntPtr.Zero, which Java receives as null. The cast to Java.Lang.Object
			// reaches Handle on interface proxies.
			__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
			// The int is passed as a jint; for example, index 3 arrives in Java as 3.
			__args [1] = new JniArgumentValue (indexWhereUpdate);
			__args [2] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			// The flag is passed as a jboolean and tells the Java side whether unsorted data may
			// be accepted.
			__args [3] = new JniArgumentValue (acceptUnsortedData);
			// When the runtime type is exactly this class, the Java method is dispatched
			// virtually. For a managed subclass the runtime calls it non-virtually, so the call
			// does not loop back into the managed override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only raw handles went to Java. KeepAlive stops the wrappers, and the references they
			// hold, from being collected until the call returns.
			GC.KeepAlive (values);
			GC.KeepAlive (newValue);
		}
		// This cached delegate plays the same role for the batch X update.
		static Delegate cb_onUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z;
#pragma warning disable 0169
		// The runtime calls this when binding natives for a subclass that overrides
		// onUpdateXValues.
		static Delegate GetOnUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_ZHandler ()
		{
			if (cb_onUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z == null)
				cb_onUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z);
			return cb_onUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z;
		}

		// This does the same as the single-value callback, except the third argument resolves to
		// an IValues batch rather than a Comparable.
		static void n_OnUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Model.ISmartList? values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues? newValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_newValues, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateXValues (values, indexWhereUpdate, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		// The signature takes IValues in place of Comparable. The method name and signature here
		// must stay identical to the `__id` constant below, or the method lookup fails.
		[global::Android.Runtime.Register ("onUpdateXValues", "(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V", "GetOnUpdateXValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_ZHandler")]
		unsafe public override void OnUpdateXValues (global::SciChart.Data.Model.ISmartList? values, int indexWhereUpdate, global::SciChart.Core.Model.IValues? newValues, bool acceptUnsortedData)
		{
			const string __id = "onUpdateXValues.(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
			__args [1] = new JniArgumentValue (indexWhereUpdate);
			// A null batch is sent as a Java null.
			__args [2] = new JniArgumentValue ((newValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValues).Handle);
			__args [3] = new JniArgumentValue (acceptUnsortedData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers are kept alive until the Java call has finished.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}
		// This cached delegate plays the same role for the single Y value update.
		static Delegate cb_onUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z;
#pragma warning disable 0169
		// The runtime calls this when binding natives for a subclass that overrides
		// onUpdateYValue.
		static Delegate GetOnUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_ZHandler ()
		{
			if (cb_onUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z == null)
				cb_onUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z);
			return cb_onUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z;
		}

		// This mirrors the X callback but dispatches to OnUpdateYValue. It uses the same
		// DoNotTransfer ownership for every argument.
		static void n_OnUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, IntPtr native_newValue, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Model.ISmartList? values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable? newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_newValue, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateYValue (values, indexWhereUpdate, newValue, acceptUnsortedData);
		}
#pragma warning restore 0169

		// The JNI signature has the same shape as onUpdateXValue; only the Java method name
		// differs.
		[global::Android.Runtime.Register ("onUpdateYValue", "(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V", "GetOnUpdateYValue_Lcom_scichart_data_model_ISmartList_ILjava_lang_Comparable_ZHandler")]
		unsafe public override void OnUpdateYValue (global::SciChart.Data.Model.ISmartList? values, int indexWhereUpdate, global::Java.Lang.IComparable? newValue, bool acceptUnsortedData)
		{
			// The key differs from the X version only in the name, so each method ID is cached
			// separately.
			const string __id = "onUpdateYValue.(Lcom/scichart/data/model/ISmartList;ILjava/lang/Comparable;Z)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
			__args [1] = new JniArgumentValue (indexWhereUpdate);
			__args [2] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			__args [3] = new JniArgumentValue (acceptUnsortedData);
			// The Java method on the peer runs for the Y axis.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (values);
			GC.KeepAlive (newValue);
		}
		// This cached delegate plays the same role for the batch Y update.
		static Delegate cb_onUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z;
#pragma warning disable 0169
		// The runtime calls this when binding natives for a subclass that overrides
		// onUpdateYValues.
		static Delegate GetOnUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_ZHandler ()
		{
			if (cb_onUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z == null)
				cb_onUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z);
			return cb_onUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z;
		}

		// Java enters managed code here for batch Y updates. A null IValues reference arrives as
		// null.
		static void n_OnUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.DefaultHeatmapDataDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Model.ISmartList? values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues? newValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_newValues, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateYValues (values, indexWhereUpdate, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		// The signature has the same shape as onUpdateXValues, with the Java method name
		// onUpdateYValues.
		[global::Android.Runtime.Register ("onUpdateYValues", "(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V", "GetOnUpdateYValues_Lcom_scichart_data_model_ISmartList_ILcom_scichart_core_model_IValues_ZHandler")]
		unsafe public override void OnUpdateYValues (global::SciChart.Data.Model.ISmartList? values, int indexWhereUpdate, global::SciChart.Core.Model.IValues? newValues, bool acceptUnsortedData)
		{
			const string __id = "onUpdateYValues.(Lcom/scichart/data/model/ISmartList;ILcom/scichart/core/model/IValues;Z)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
			__args [1] = new JniArgumentValue (indexWhereUpdate);
			__args [2] = new JniArgumentValue ((newValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValues).Handle);
			__args [3] = new JniArgumentValue (acceptUnsortedData);
			// The four arguments are passed in signature order to the Java method on the peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// The wrappers stay reachable until the Java call returns, so their references cannot
			// be released while Java is using them.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

	}
}
