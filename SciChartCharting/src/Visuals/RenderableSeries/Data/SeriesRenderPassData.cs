/*
 * Binds the abstract Java series render-pass data class to C#, so managed code can use its fields
 * and methods and Java code can call back into managed overrides. Calls outward go through
 * _members, which looks up each Java field or method by a "name.signature" string and invokes it
 * through JNI. Calls inward arrive at the static n_ functions. Each cb_ field caches a delegate
 * built on first request, and each n_ function finds the managed peer for the incoming Java
 * reference and forwards to the matching C# member. Subclasses must supply UpdateCoords and
 * PointsCount, and SeriesRenderPassDataInvoker does so.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Model.DataSeries;
using SciChart.Core.Common;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using SciChart.Charting.Utility;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	/// <summary>
	/// Both this class and its Java counterpart are abstract. An instance coming from Java with no
	/// managed subclass is wrapped as SeriesRenderPassDataInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", DoNotGenerateAcw=true)]
	public abstract class SeriesRenderPassData : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Data.Model.IDataDistributionProvider, global::Java.Lang.IAutoCloseable, global::SciChart.Core.Framework.IDisposable, global::SciChart.Core.Framework.ICleanable, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData {
		/// <summary>
		/// Returns the JNI class reference for this Java class. The new modifier hides the base
		/// class's member of the same name, so code reaching this type gets this class and not the
		/// base's.
		/// </summary>
		internal new  static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that this binding
		/// stands for. The binding runtime compares them with an instance's runtime type when
		/// choosing between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SeriesRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI lookups for the Java class named here and ties them to this managed type.
		/// Every field and method member below resolves its Java ID through it from a
		/// "name.signature" string.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", typeof (SeriesRenderPassData));

		/// <summary>
		/// Reads and writes the Java field directly, without an accessor method. The descriptor
		/// after the dot must match the Java field's type or the lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("xCoordCalc")]
		protected global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator XCoordCalc {
			get {
				// TransferLocalRef hands the local reference returned for the field to the
				// wrapper, which then owns it. A null field gives a zero handle and so a null
				// result.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (_members.InstanceFields.GetObjectValue ("xCoordCalc.Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes IntPtr.Zero, which stores a Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("xCoordCalc.Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, new JniObjectReference (native_value));
				} finally {
					// The field holds the object once it is set, so the temporary local reference
					// is deleted. Doing this in finally frees it even when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This field is public, unlike the two calculator fields, but uses the same direct get and
		/// set pattern. Assigning it replaces the object the Java code sees in xPointRange.
		/// </summary>
		[global::Android.Runtime.Register ("xPointRange")]
		public global::SciChart.Data.Model.IndexRange XPointRange {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (_members.InstanceFields.GetObjectValue ("xPointRange.Lcom/scichart/data/model/IndexRange;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("xPointRange.Lcom/scichart/data/model/IndexRange;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field-access pattern as XCoordCalc, for the Java yCoordCalc field.
		/// </summary>
		[global::Android.Runtime.Register ("yCoordCalc")]
		protected global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator YCoordCalc {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (_members.InstanceFields.GetObjectValue ("yCoordCalc.Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("yCoordCalc.Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Subclasses implement this. Java calls to updateCoords reach the override through
		/// GetUpdateCoords_IHandler and n_UpdateCoords_I, with size passed unchanged as a Java int.
		/// </summary>
		[global::Android.Runtime.Register ("updateCoords", "(I)V", "GetUpdateCoords_IHandler")]
		protected abstract void UpdateCoords (int size);

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SeriesRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object first. Returning here
			// avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than a fixed type lets a managed subclass create an
			// instance of its own Java class. A Java abstract class cannot be instantiated itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this peer before FinishCreateInstance runs the
			// Java constructor. This way the peer is already bound while that constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe bool IsCoordinatesSortedAscending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='isCoordinatesSortedAscending' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCoordinatesSortedAscending", "()Z", "GetIsCoordinatesSortedAscendingHandler")]
			get {
				// This is a nonvirtual call, so this Java class's own method runs even if a Java
				// subclass overrides it. The C# property cannot be overridden either.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCoordinatesSortedAscending.()Z", this, null);
			}
		}

		public unsafe bool IsDataEvenlySpaced {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='isDataEvenlySpaced' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDataEvenlySpaced", "()Z", "GetIsDataEvenlySpacedHandler")]
			get {
				// Same nonvirtual call, for isDataEvenlySpaced.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDataEvenlySpaced.()Z", this, null);
			}
		}

		public unsafe bool IsDataSortedAscending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='isDataSortedAscending' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDataSortedAscending", "()Z", "GetIsDataSortedAscendingHandler")]
			get {
				// Same nonvirtual call, for isDataSortedAscending.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDataSortedAscending.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the Java isValid callback. It is static, so one delegate serves
		/// every instance.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in IsValid's Register attribute. It
		/// calls it to get the delegate that it binds to the Java native method.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			// The delegate is built on the first request and reused after that.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call. The lookup
			// returns the managed peer already bound to that Java object.
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the C# property, so a managed override of IsValid answers the Java call.
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass reports its own count. Java calls reach it through n_PointsCount.
		/// </summary>
		[global::Android.Runtime.Register ("pointsCount", "()I", "GetPointsCountHandler")]
		public abstract int PointsCount ();

		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Same handler pattern as isValid. It routes Java clear() calls to the managed Clear,
		/// including any override.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java dispose() calls land here and run the managed Dispose, so an override sees them.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual in both languages. Managed subclasses may override it, and the invocation below
		/// may be dispatched to a Java override.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='isValid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		public unsafe bool IsVerticalChart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='isVerticalChart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isVerticalChart", "()Z", "GetIsVerticalChartHandler")]
			get {
				// Nonvirtual Java call, like the other read-only flags.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isVerticalChart.()Z", this, null);
			}
		}

		/// <summary>
		/// Returns the Java object's lock wrapped as IReadWriteLock. The wrapper takes ownership of
		/// the returned local reference.
		/// </summary>
		public unsafe global::SciChart.Charting.Utility.IReadWriteLock Lock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='getLock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLock", "()Lcom/scichart/charting/utility/IReadWriteLock;", "GetGetLockHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.IReadWriteLock> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLock.()Lcom/scichart/charting/utility/IReadWriteLock;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read through the Java getter method, not by direct field access.
		/// </summary>
		public unsafe global::SciChart.Core.Common.Size ViewportSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='getViewportSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewportSize", "()Lcom/scichart/core/common/Size;", "GetGetViewportSizeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.Size> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getViewportSize.()Lcom/scichart/core/common/Size;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads through the Java getter getXCoordinateCalculator, whereas XCoordCalc reads the
		/// xCoordCalc field directly. Outside subclasses, this read-only property is the only
		/// public way to reach the calculator.
		/// </summary>
		public unsafe global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator XCoordinateCalculator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='getXCoordinateCalculator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getXCoordinateCalculator", "()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetGetXCoordinateCalculatorHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getXCoordinateCalculator.()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same getter-based read as XCoordinateCalculator, for the y calculator.
		/// </summary>
		public unsafe global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator YCoordinateCalculator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SeriesRenderPassData']/method[@name='getYCoordinateCalculator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getYCoordinateCalculator", "()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetGetYCoordinateCalculatorHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getYCoordinateCalculator.()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Virtual invocation, so a Java subclass's clear() runs when one exists.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public override unsafe void Dispose ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java isValidForUpdate callback. The long name encodes the three
		/// parameter types, which keeps overloads of the same method apart.
		/// </summary>
		static Delegate cb_isValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
#pragma warning disable 0169
		static Delegate GetIsValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
		{
			if (cb_isValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
				cb_isValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
			return cb_isValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
		}

		/// <summary>
		/// Converts each of the three incoming references to its managed wrapper without taking
		/// ownership, then forwards to the virtual IsValidForUpdate. A null Java argument arrives
		/// as IntPtr.Zero and becomes null.
		/// </summary>
		static bool n_IsValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSeries, IntPtr native_xCoordinateCalculator, IntPtr native_yCoordinateCalculator)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Model.DataSeries.IDataSeries p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (native_dataSeries, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator p1 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCoordinateCalculator, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator p2 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCoordinateCalculator, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValidForUpdate (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isValidForUpdate", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)Z", "GetIsValidForUpdate_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
		public virtual unsafe bool IsValidForUpdate (global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordinateCalculator, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCoordinateCalculator)
		{
			// The name is followed by the JNI signature: three object parameters and a boolean (Z)
			// result.
			const string __id = "isValidForUpdate.(Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)Z";
			// The three argument slots live on the stack for this call only, which is why the
			// method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each argument must be a Java.Lang.Object or null. Null is passed as a zero handle;
			// any other implementation of the interface makes the cast throw InvalidCastException.
			__args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			__args [1] = new JniArgumentValue ((xCoordinateCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCoordinateCalculator).Handle);
			__args [2] = new JniArgumentValue ((yCoordinateCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCoordinateCalculator).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_onBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_;
#pragma warning disable 0169
		static Delegate GetOnBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_Handler ()
		{
			if (cb_onBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_ == null)
				cb_onBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_);
			return cb_onBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_;
		}

		/// <summary>
		/// Same conversion as for isValidForUpdate, with the viewport Size as the third argument,
		/// then forwards to the virtual OnBeginDataUpdate.
		/// </summary>
		static void n_OnBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCoordCalc, IntPtr native_yCoordCalc, IntPtr native_viewportSize)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCoordCalc, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator p1 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCoordCalc, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.Size p2 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.Size> (native_viewportSize, JniHandleOwnership.DoNotTransfer);
			__this.OnBeginDataUpdate (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onBeginDataUpdate", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/core/common/Size;)V", "GetOnBeginDataUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_core_common_Size_Handler")]
		public virtual unsafe void OnBeginDataUpdate (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCoordCalc, global::SciChart.Core.Common.Size viewportSize)
		{
			// The signature ends in V, so the Java method returns nothing.
			const string __id = "onBeginDataUpdate.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/core/common/Size;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((xCoordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCoordCalc).Handle);
			__args [1] = new JniArgumentValue ((yCoordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCoordCalc).Handle);
			__args [2] = new JniArgumentValue ((viewportSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewportSize).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onEndDataUpdate_ZZ;
#pragma warning disable 0169
		static Delegate GetOnEndDataUpdate_ZZHandler ()
		{
			if (cb_onEndDataUpdate_ZZ == null)
				cb_onEndDataUpdate_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_OnEndDataUpdate_ZZ);
			return cb_onEndDataUpdate_ZZ;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so unlike the object callbacks nothing needs
		/// converting before the managed call.
		/// </summary>
		static void n_OnEndDataUpdate_ZZ (IntPtr jnienv, IntPtr native__this, bool isDataSortedAscending, bool isDataEvenlySpaced)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEndDataUpdate (isDataSortedAscending, isDataEvenlySpaced);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onEndDataUpdate", "(ZZ)V", "GetOnEndDataUpdate_ZZHandler")]
		public virtual unsafe void OnEndDataUpdate (bool isDataSortedAscending, bool isDataEvenlySpaced)
		{
			const string __id = "onEndDataUpdate.(ZZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Order must match the (ZZ) signature: the sorted flag first, the evenly-spaced flag
			// second.
			__args [0] = new JniArgumentValue (isDataSortedAscending);
			__args [1] = new JniArgumentValue (isDataEvenlySpaced);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_updateCoords_I;
#pragma warning disable 0169
		static Delegate GetUpdateCoords_IHandler ()
		{
			if (cb_updateCoords_I == null)
				cb_updateCoords_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateCoords_I);
			return cb_updateCoords_I;
		}

		/// <summary>
		/// Routes Java updateCoords(int) calls to the abstract managed UpdateCoords, so a managed
		/// subclass's implementation runs when Java calls it.
		/// </summary>
		static void n_UpdateCoords_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCoords (size);
		}
#pragma warning restore 0169

		static Delegate cb_pointsCount;
#pragma warning disable 0169
		static Delegate GetPointsCountHandler ()
		{
			if (cb_pointsCount == null)
				cb_pointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PointsCount);
			return cb_pointsCount;
		}

		/// <summary>
		/// Returns the managed subclass's count to Java as a Java int.
		/// </summary>
		static int n_PointsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.SeriesRenderPassData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount ();
		}
#pragma warning restore 0169

	}
}
