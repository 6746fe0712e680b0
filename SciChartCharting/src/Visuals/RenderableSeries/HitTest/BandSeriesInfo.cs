/*
 * Gives .NET access to a Java hit-test result object through five of its Java fields and three of
 * its formatting getters. Four of those fields hold objects and one holds an int, and all of them
 * are read and written directly through JNI field accessors. The object fields take care with JNI
 * references: getters hand the local reference they read to the new wrapper, and setters create a
 * temporary local reference that is deleted once the field is written. The public constructor
 * builds the Java object from a FastBandRenderableSeries handle, and each formatting getter
 * returns its result both as a CharSequence and as a string.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.IO;
using Java.Nio;
using Java.Text;
using Java.Util.Regex;
using Java.Util.Stream;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
    [global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo", DoNotGenerateAcw= true)]
    public class BandSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo
    {
        /// <summary>
        /// Member table for this Java class, used for every field id, constructor and method lookup
        /// below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo", typeof (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo));
        /// <summary>
        /// Reads and writes the Java xValue field directly, with no Java getter or setter involved.
        /// The id string joins the field name and its JNI type, and _members uses it to find and
        /// cache the field id.
        /// </summary>
        [Register ("xValue")]
        public global::Java.Lang.IComparable XValue {
            get {
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, so it is not left behind.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("xValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value gives a zero handle and writes Java null into the field. The
                // temporary local reference is deleted in finally even if the write throws, while
                // the field holds its own reference.
                IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("xValue.Ljava/lang/Comparable;", this, new JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same direct field access as XValue, but for a Java field of type
        /// android.graphics.PointF.
        /// </summary>
        [Register ("xy1Coordinate")]
        public global::Android.Graphics.PointF Xy1Coordinate {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("xy1Coordinate.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("xy1Coordinate.Landroid/graphics/PointF;", this, new JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("y1SeriesColor")]
        public int Y1SeriesColor {
            get {
                return _members.InstanceFields.GetInt32Value ("y1SeriesColor.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("y1SeriesColor.I", this, value);
            }
        }

        /// <summary>
        /// Same reference handling as XValue, for the y1Value field of type java.lang.Comparable.
        /// </summary>
        [Register ("y1Value")]
        public global::Java.Lang.IComparable Y1Value {
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("y1Value.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("y1Value.Ljava/lang/Comparable;", this, new JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same reference handling as XValue, for the yValue field.
        /// </summary>
        [Register ("yValue")]
        public global::Java.Lang.IComparable YValue {
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("yValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("yValue.Ljava/lang/Comparable;", this, new JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Java class handle for this type; it hides the base class's value instead of overriding
        /// it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points base-class plumbing at this class's member table so field and method ids resolve
        /// here.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle and managed type that the base object machinery uses for dispatch
        /// decisions.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object for the runtime; no Java constructor runs.
        /// </summary>
        protected BandSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the Java object through its one-argument constructor, passing the series by
        /// handle.
        /// </summary>
        [Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries;)V", "")]
        public unsafe BandSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.FastBandRenderableSeries renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when activation from Java has already bound a handle to this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null series is passed as Java null.
                __args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
                // The allocation uses the runtime type, so a managed subclass gets a matching Java
                // instance. SetHandle then takes over the local reference, and
                // FinishCreateInstance runs the constructor with the same argument.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries;)V", this, __args);
            } finally {
                // Keeps the series wrapper alive until the constructor call has finished, so its
                // handle stays valid.
                GC.KeepAlive (renderableSeries);
            }
        }

        /// <summary>
        /// Calls getFormattedXValue non-virtually on this class's method id, so an override in a
        /// Java subclass is not reached from here. The wrapper owns the returned local reference.
        /// </summary>
        public unsafe global::Java.Lang.ICharSequence FormattedXValueFormatted {
            [Register ("getFormattedXValue", "()Ljava/lang/CharSequence;", "GetGetFormattedXValueHandler")]
            get {
                const string __id = "getFormattedXValue.()Ljava/lang/CharSequence;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Null when the Java getter returns null; otherwise the text of the CharSequence.
        /// </summary>
        public string FormattedXValue => FormattedXValueFormatted?.ToString ();

        /// <summary>
        /// Non-virtual call to getFormattedY1Value, with the same ownership of the result.
        /// </summary>
        public unsafe global::Java.Lang.ICharSequence FormattedY1ValueFormatted {
            [Register ("getFormattedY1Value", "()Ljava/lang/CharSequence;", "GetGetFormattedY1ValueHandler")]
            get {
                const string __id = "getFormattedY1Value.()Ljava/lang/CharSequence;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// String form of FormattedY1ValueFormatted; it is null when that is null.
        /// </summary>
        public string FormattedY1Value => FormattedY1ValueFormatted?.ToString ();

        /// <summary>
        /// Non-virtual call to getFormattedYValue, wrapped in the same way as the other two
        /// getters.
        /// </summary>
        public unsafe global::Java.Lang.ICharSequence FormattedYValueFormatted {
            [Register ("getFormattedYValue", "()Ljava/lang/CharSequence;", "GetGetFormattedYValueHandler")]
            get {
                const string __id = "getFormattedYValue.()Ljava/lang/CharSequence;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// String form of FormattedYValueFormatted; it passes null through.
        /// </summary>
        public string FormattedYValue => FormattedYValueFormatted?.ToString ();
    }
}
