/*
 * Binds the abstract Java class com.scichart.charting.visuals.axes.AxisCore to C#, so managed code
 * can read and change an axis's ranges, ticks, grid lines, labels, styles and listeners while the
 * state itself stays in the Java object. Outgoing calls go through the static _members peer table.
 * The protected ...Property members read and write Java fields directly. Other non-virtual members
 * invoke Java methods nonvirtually, and virtual members use virtual invocation so managed
 * overrides are honored. Incoming calls from Java use static connectors: each GetXxxHandler builds
 * and caches a delegate to an n_ method. That method finds the managed wrapper for the Java this,
 * wraps the arguments without taking their references, and runs the managed member, which is how
 * abstract members are reached.
 */
namespace SciChart.Charting.Visuals.Axes
{
    using System;
    using Android.Runtime;
    using Java.Interop;
    using String = Java.Lang.String;

    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']"
    [global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/axes/AxisCore", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
    public abstract partial class AxisCore : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IAxisCore {
        
        // Reads and writes the Java field autoRangeProperty directly through JNI field access, so
        // no Java getter or setter code runs. Every protected ...Property member down to
        // TitleStyleProperty follows the same pattern with its own field name and type descriptor.
        // Each field whose like-named public property is an object is typed as the general
        // SmartProperty. The bool, float and int ones use SmartPropertyBoolean, SmartPropertyFloat
        // and SmartPropertyInteger.
        [Register ("autoRangeProperty")]
        protected global::SciChart.Core.Framework.SmartProperty AutoRangeProperty {
            get {
                // GetObjectValue returns a new local reference. TransferLocalRef lets GetObject
                // take it over and delete it once the wrapper exists, so frequent reads do not
                // leak references. A null field comes back as null.
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("autoRangeProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // SetValue needs a JniObjectReference, so the setter makes its own local reference
                // to value instead of borrowing the wrapper's handle.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("autoRangeProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					// Runs even if SetValue throws. Once the field is written, the Java field
					// keeps the object reachable, so the temporary local reference is freed here
					// instead of piling up in the current JNI frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Same direct field access for autoTicksProperty, typed SmartPropertyBoolean. JNI finds a
        // field by name and type together, so the descriptor after the dot must name that exact
        // class or the lookup fails.
        [Register ("autoTicksProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean AutoTicksProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("autoTicksProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("autoTicksProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to axisBandsStyleProperty as a general SmartProperty. Getter and setter
        // each repeat the same "name.descriptor" key, so renaming or retyping the field means
        // editing both strings.
        [Register ("axisBandsStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty AxisBandsStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("axisBandsStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("axisBandsStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to axisTitleProperty. The setter repoints the field at another
        // SmartProperty object; it does not change the value held inside the current one.
        [Register ("axisTitleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty AxisTitleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("axisTitleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("axisTitleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to cursorTextFormattingProperty as a general SmartProperty. Afterwards the
        // caller's object and the field refer to the same Java object, so later changes through
        // either are shared.
        [Register ("cursorTextFormattingProperty")]
        protected global::SciChart.Core.Framework.SmartProperty CursorTextFormattingProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("cursorTextFormattingProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("cursorTextFormattingProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to drawLabelsProperty, typed SmartPropertyBoolean. Every read crosses JNI
        // and wraps a fresh local reference, so code that reads it repeatedly pays that cost each
        // time.
        [Register ("drawLabelsProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawLabelsProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawLabelsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("drawLabelsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to drawMajorBandsProperty. The C# type SmartPropertyBoolean limits the
        // setter to the same class the JNI descriptor declares.
        [Register ("drawMajorBandsProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawMajorBandsProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawMajorBandsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("drawMajorBandsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to drawMajorGridLinesProperty as SmartPropertyBoolean, read and written
        // without calling any Java method.
        [Register ("drawMajorGridLinesProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawMajorGridLinesProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawMajorGridLinesProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("drawMajorGridLinesProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to drawMajorTicksProperty as SmartPropertyBoolean, using the same
        // local-reference handling as the fields above.
        [Register ("drawMajorTicksProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawMajorTicksProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawMajorTicksProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("drawMajorTicksProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to drawMinorGridLinesProperty, typed SmartPropertyBoolean like the other
        // draw flags.
        [Register ("drawMinorGridLinesProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawMinorGridLinesProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawMinorGridLinesProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("drawMinorGridLinesProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to drawMinorTicksProperty as SmartPropertyBoolean; its key differs from
        // drawMajorTicksProperty's only in the field name.
        [Register ("drawMinorTicksProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean DrawMinorTicksProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("drawMinorTicksProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("drawMinorTicksProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to flipCoordinatesProperty, typed SmartPropertyBoolean to match the bool
        // FlipCoordinates property.
        [Register ("flipCoordinatesProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyBoolean FlipCoordinatesProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (_members.InstanceFields.GetObjectValue ("flipCoordinatesProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("flipCoordinatesProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to majorDeltaProperty as a general SmartProperty, since MajorDelta is an
        // IComparable object rather than a primitive.
        [Register ("majorDeltaProperty")]
        protected global::SciChart.Core.Framework.SmartProperty MajorDeltaProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("majorDeltaProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("majorDeltaProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to majorGridLineStyleProperty as a general SmartProperty, in line with the
        // PenStyle object exposed by MajorGridLineStyle.
        [Register ("majorGridLineStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty MajorGridLineStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("majorGridLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("majorGridLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to majorTickLineLengthProperty, typed SmartPropertyFloat, which lines up
        // with the float MajorTickLineLength property. The field itself is an object reference,
        // not a primitive float.
        [Register ("majorTickLineLengthProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyFloat MajorTickLineLengthProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("majorTickLineLengthProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("majorTickLineLengthProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to majorTickLineStyleProperty as a general SmartProperty.
        [Register ("majorTickLineStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty MajorTickLineStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("majorTickLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("majorTickLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to maxAutoTicksProperty, typed SmartPropertyInteger in line with the int
        // MaxAutoTicks property.
        [Register ("maxAutoTicksProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyInteger MaxAutoTicksProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (_members.InstanceFields.GetObjectValue ("maxAutoTicksProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("maxAutoTicksProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to minorDeltaProperty as a general SmartProperty, the object-valued
        // counterpart of majorDeltaProperty.
        [Register ("minorDeltaProperty")]
        protected global::SciChart.Core.Framework.SmartProperty MinorDeltaProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("minorDeltaProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("minorDeltaProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to minorGridLineStyleProperty as a general SmartProperty.
        [Register ("minorGridLineStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty MinorGridLineStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("minorGridLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("minorGridLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to minorTickLineLengthProperty, typed SmartPropertyFloat like its major
        // counterpart.
        [Register ("minorTickLineLengthProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyFloat MinorTickLineLengthProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyFloat> (_members.InstanceFields.GetObjectValue ("minorTickLineLengthProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("minorTickLineLengthProperty.Lcom/scichart/core/framework/SmartPropertyFloat;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to minorTickLineStyleProperty as a general SmartProperty.
        [Register ("minorTickLineStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty MinorTickLineStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("minorTickLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("minorTickLineStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to minorsPerMajorProperty, typed SmartPropertyInteger in line with the int
        // MinorsPerMajor property.
        [Register ("minorsPerMajorProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyInteger MinorsPerMajorProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (_members.InstanceFields.GetObjectValue ("minorsPerMajorProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("minorsPerMajorProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to textFormattingProperty as a general SmartProperty, separate from
        // cursorTextFormattingProperty.
        [Register ("textFormattingProperty")]
        protected global::SciChart.Core.Framework.SmartProperty TextFormattingProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("textFormattingProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("textFormattingProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to tickLabelStyleProperty as a general SmartProperty.
        [Register ("tickLabelStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty TickLabelStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("tickLabelStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("tickLabelStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Field access to titleStyleProperty, the last of the directly accessed fields, typed as a
        // general SmartProperty.
        [Register ("titleStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty TitleStyleProperty {
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("titleStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
                    _members.InstanceFields.SetValue ("titleStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
            }
        }

        // Static peer table for the Java class AxisCore. Every field, instance-method and
        // static-method access in this class resolves its JNI IDs here from "name.signature" keys
        // and reuses the IDs it finds.
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisCore", typeof (AxisCore));

        // Raw handle of the class reference owned by _members; callers may use it but must not
        // delete it.
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Returning the shared table tells the Java.Lang.Object base which Java class this wrapper
        // is bound to.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Java class at which this binding stops. The runtime uses it together with ThresholdType
        // when a managed subclass calls base members.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Managed type paired with ThresholdClass. It lets the runtime tell an exact AxisCore
        // wrapper apart from a managed subclass.
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used when a Java AxisCore already exists and needs a C# wrapper. transfer decides
        // whether the wrapper owns the passed reference. Because the class is abstract, this only
        // runs as part of a concrete subclass's constructor.
        protected AxisCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Cached connector delegate for Java's getType(); null until GetGetTypeHandler first runs,
        // then handed out again on later requests.
        static Delegate cb_getType;
        #pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            // Built on first request. JNINativeWrapper.CreateDelegate wraps n_GetType, so a
            // managed exception thrown inside is caught at the JNI boundary instead of unwinding
            // through native frames.
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
            return cb_getType;
        }

        // Entry point Java reaches for getType() when the object is a managed subclass. The two
        // IntPtr arguments are the JNI environment and the Java this.
        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller still owns native__this; GetObject returns the
            // managed wrapper already bound to that handle.
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the Class object, which JNI
            // frees when this native call returns to Java.
            return JNIEnv.ToLocalJniHandle (__this.Type);
        }
        #pragma warning restore 0169

        // Abstract, so each concrete managed subclass must supply it. Java's getType() reaches the
        // override only through GetGetTypeHandler, because no C# call goes to a Java
        // implementation here.
        protected abstract global::Java.Lang.Class Type {
            [Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
            get;
        }

        // Cached connector for getVisibleRangeAnimator(), filled on first use by
        // GetGetVisibleRangeAnimatorHandler.
        static Delegate cb_getVisibleRangeAnimator;
        #pragma warning disable 0169
        static Delegate GetGetVisibleRangeAnimatorHandler ()
        {
            if (cb_getVisibleRangeAnimator == null)
                cb_getVisibleRangeAnimator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleRangeAnimator);
            return cb_getVisibleRangeAnimator;
        }

        // Reads the virtual VisibleRangeAnimator property. A managed override of the getter
        // therefore answers Java's getVisibleRangeAnimator().
        static IntPtr n_GetVisibleRangeAnimator (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The animator goes back to Java as a fresh local reference; a null animator yields a
            // zero handle.
            return JNIEnv.ToLocalJniHandle (__this.VisibleRangeAnimator);
        }
        #pragma warning restore 0169

        // The field name spells out the JNI parameter type, with '_' for '/' and ';', so overloads
        // with different parameters get separate cached delegates.
        static Delegate cb_setVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_;
        #pragma warning disable 0169
        static Delegate GetSetVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_Handler ()
        {
            if (cb_setVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_ == null)
                cb_setVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_);
            return cb_setVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_;
        }

        // Incoming setter call from Java. The new animator arrives as a raw handle that Java still
        // owns.
        static void n_SetVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibleRangeAnimator)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer again: the wrapper borrows native_visibleRangeAnimator for the
            // duration of this call and leaves the reference with Java.
            global::SciChart.Charting.Visuals.Axes.RangeAnimators.IVisibleRangeAnimator visibleRangeAnimator = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeAnimators.IVisibleRangeAnimator> (native_visibleRangeAnimator, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property runs a managed override of the setter if one
            // exists.
            __this.VisibleRangeAnimator = visibleRangeAnimator;
        }
        #pragma warning restore 0169

        // Virtual, so subclasses may replace either accessor. The Register attributes tie each
        // accessor to its Java method and connector.
        protected virtual unsafe global::SciChart.Charting.Visuals.Axes.RangeAnimators.IVisibleRangeAnimator VisibleRangeAnimator {
            // InvokeVirtualObjectMethod dispatches virtually for an exact AxisCore wrapper. For a
            // managed subclass calling base it calls Java's own getVisibleRangeAnimator
            // nonvirtually, so the call does not bounce back into the override.
            [Register ("getVisibleRangeAnimator", "()Lcom/scichart/charting/visuals/axes/rangeAnimators/IVisibleRangeAnimator;", "GetGetVisibleRangeAnimatorHandler")]
            get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeAnimators.IVisibleRangeAnimator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVisibleRangeAnimator.()Lcom/scichart/charting/visuals/axes/rangeAnimators/IVisibleRangeAnimator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
            [Register ("setVisibleRangeAnimator", "(Lcom/scichart/charting/visuals/axes/rangeAnimators/IVisibleRangeAnimator;)V", "GetSetVisibleRangeAnimator_Lcom_scichart_charting_visuals_axes_rangeAnimators_IVisibleRangeAnimator_Handler")]
            set {
				// One stack slot for the single argument; it lives only until the setter returns,
				// which is long enough because the JNI call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null animator is sent as a zero handle, i.e. Java null. The cast to
				// Java.Lang.Object is needed because the interface type alone has no Handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Same virtual-or-base rule as the getter, using signature
				// "(Lcom/scichart/charting/visuals/axes/rangeAnimators/IVisibleRangeAnimator;)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibleRangeAnimator.(Lcom/scichart/charting/visuals/axes/rangeAnimators/IVisibleRangeAnimator;)V", this, __args);
            }
        }

        // Cached connector for getVisibleRangeType(), created once by
        // GetGetVisibleRangeTypeHandler.
        static Delegate cb_getVisibleRangeType;
        #pragma warning disable 0169
        static Delegate GetGetVisibleRangeTypeHandler ()
        {
            if (cb_getVisibleRangeType == null)
                cb_getVisibleRangeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleRangeType);
            return cb_getVisibleRangeType;
        }

        // Java's getVisibleRangeType() lands here for managed subclasses and is answered by their
        // override of VisibleRangeType.
        static IntPtr n_GetVisibleRangeType (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Class object; JNI releases it when control goes
            // back to Java.
            return JNIEnv.ToLocalJniHandle (__this.VisibleRangeType);
        }
        #pragma warning restore 0169

        // Abstract like Type and registered the same way. A subclass must provide the Java Class
        // returned to callers of getVisibleRangeType().
        protected abstract global::Java.Lang.Class VisibleRangeType {
            [Register ("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
            get;
        }

        // Cached connector for getZoomConstrainType(), filled on first request.
        static Delegate cb_getZoomConstrainType;
        #pragma warning disable 0169
        static Delegate GetGetZoomConstrainTypeHandler ()
        {
            if (cb_getZoomConstrainType == null)
                cb_getZoomConstrainType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoomConstrainType);
            return cb_getZoomConstrainType;
        }

        // Routes Java's getZoomConstrainType() into the virtual C# getter, so a managed override
        // wins over the Java default.
        static IntPtr n_GetZoomConstrainType (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The resulting Class goes back as a local reference owned by the JNI frame.
            return JNIEnv.ToLocalJniHandle (__this.ZoomConstrainType);
        }
        #pragma warning restore 0169

        // Read-only and virtual. Without an override, the getter asks Java's
        // getZoomConstrainType() through virtual-or-base invocation.
        protected virtual unsafe global::Java.Lang.Class ZoomConstrainType {
            [Register ("getZoomConstrainType", "()Ljava/lang/Class;", "GetGetZoomConstrainTypeHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getZoomConstrainType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // The trailing "_J" in the name reflects the JNI code J for the long duration parameter of
        // animateVisibleRangeTo.
        static Delegate cb_animateVisibleRangeTo_Lcom_scichart_data_model_IRange_J;
        #pragma warning disable 0169
        static Delegate GetAnimateVisibleRangeTo_Lcom_scichart_data_model_IRange_JHandler ()
        {
            if (cb_animateVisibleRangeTo_Lcom_scichart_data_model_IRange_J == null)
                cb_animateVisibleRangeTo_Lcom_scichart_data_model_IRange_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_AnimateVisibleRangeTo_Lcom_scichart_data_model_IRange_J);
            return cb_animateVisibleRangeTo_Lcom_scichart_data_model_IRange_J;
        }

        // Java's animateVisibleRangeTo lands here for managed subclasses. duration comes in as a
        // plain long, so only range has to be wrapped.
        static void n_AnimateVisibleRangeTo_Lcom_scichart_data_model_IRange_J (IntPtr jnienv, IntPtr native__this, IntPtr native_range, long duration)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The target range is borrowed with DoNotTransfer; a zero handle becomes null.
            global::SciChart.Data.Model.IRange range = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_range, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual AnimateVisibleRangeTo, so an override sees the same range
            // and duration Java passed.
            __this.AnimateVisibleRangeTo (range, duration);
        }
        #pragma warning restore 0169

        // Not virtual. Both accessors call Java's getVisibleRange and setVisibleRange
        // nonvirtually, so an override of those methods in a Java subclass is not reached from C#.
        public unsafe global::SciChart.Data.Model.IRange VisibleRange {
            // The getter wraps the returned local reference with TransferLocalRef, so it is
            // released once the C# wrapper exists.
            [Register ("getVisibleRange", "()Lcom/scichart/data/model/IRange;", "GetGetVisibleRangeHandler")]
            get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVisibleRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setVisibleRange", "(Lcom/scichart/data/model/IRange;)V", "GetSetVisibleRange_Lcom_scichart_data_model_IRange_Handler")]
            set {
                // Single-slot argument array on the stack for the new range.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // null is sent as a zero handle; the range's own handle is passed as is, so the
                // caller's wrapper keeps ownership of it.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual call to AxisCore's setVisibleRange with signature
                // "(Lcom/scichart/data/model/IRange;)V".
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVisibleRange.(Lcom/scichart/data/model/IRange;)V", this, __args);
            }
        }

        // Same nonvirtual get/set pattern as VisibleRange, but against getVisibleRangeLimit and
        // setVisibleRangeLimit.
        public unsafe global::SciChart.Data.Model.IRange VisibleRangeLimit {
            [Register ("getVisibleRangeLimit", "()Lcom/scichart/data/model/IRange;", "GetGetVisibleRangeLimitHandler")]
            get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVisibleRangeLimit.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setVisibleRangeLimit", "(Lcom/scichart/data/model/IRange;)V", "GetSetVisibleRangeLimit_Lcom_scichart_data_model_IRange_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // The limit is stored by Java; C# keeps no copy, so reading the property again
                // asks Java each time.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVisibleRangeLimit.(Lcom/scichart/data/model/IRange;)V", this, __args);
            }
        }

        // RangeClipMode travels as a Java object reference rather than a C# enum. The getter can
        // return null, and the setter turns null into a zero handle.
        public unsafe global::SciChart.Data.Model.RangeClipMode VisibleRangeLimitMode {
            [Register ("getVisibleRangeLimitMode", "()Lcom/scichart/data/model/RangeClipMode;", "GetGetVisibleRangeLimitModeHandler")]
            get { return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.RangeClipMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVisibleRangeLimitMode.()Lcom/scichart/data/model/RangeClipMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setVisibleRangeLimitMode", "(Lcom/scichart/data/model/RangeClipMode;)V", "GetSetVisibleRangeLimitMode_Lcom_scichart_data_model_RangeClipMode_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Calls setVisibleRangeLimitMode nonvirtually with the mode's handle.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVisibleRangeLimitMode.(Lcom/scichart/data/model/RangeClipMode;)V", this, __args);
            }
        }

        // Cached connector for applyThemeProvider(IThemeProvider), created on first use.
        static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        #pragma warning disable 0169
        static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
        {
            if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
                cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
            return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        }

        // Java's applyThemeProvider reaches here for managed subclasses and forwards the borrowed
        // provider to the virtual ApplyThemeProvider.
        static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The provider stays owned by Java; the C# wrapper only borrows the handle.
            global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
            __this.ApplyThemeProvider (themeProvider);
        }
        #pragma warning restore 0169

        // Cached connector for attachTo(IServiceContainer).
        static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
        #pragma warning disable 0169
        static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
        {
            if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
                cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
            return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
        }

        // Java-side attachTo calls land here. The service container is wrapped without taking its
        // reference and handed to the virtual AttachTo.
        static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
            __this.AttachTo (services);
        }
        #pragma warning restore 0169

        // Cached connector for coerceVisibleRange(IRange).
        static Delegate cb_coerceVisibleRange_Lcom_scichart_data_model_IRange_;
        #pragma warning disable 0169
        static Delegate GetCoerceVisibleRange_Lcom_scichart_data_model_IRange_Handler ()
        {
            if (cb_coerceVisibleRange_Lcom_scichart_data_model_IRange_ == null)
                cb_coerceVisibleRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CoerceVisibleRange_Lcom_scichart_data_model_IRange_);
            return cb_coerceVisibleRange_Lcom_scichart_data_model_IRange_;
        }

        // Lets Java's call to coerceVisibleRange reach a managed override of the protected virtual
        // CoerceVisibleRange.
        static void n_CoerceVisibleRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibleRange)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The range is wrapped with DoNotTransfer; the same Java range object is what the
            // override receives.
            global::SciChart.Data.Model.IRange visibleRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_visibleRange, JniHandleOwnership.DoNotTransfer);
            __this.CoerceVisibleRange (visibleRange);
        }
        #pragma warning restore 0169

        // Cached connector for decrementSuspend(), which takes no arguments.
        static Delegate cb_decrementSuspend;
        #pragma warning disable 0169
        static Delegate GetDecrementSuspendHandler ()
        {
            if (cb_decrementSuspend == null)
                cb_decrementSuspend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecrementSuspend);
            return cb_decrementSuspend;
        }

        // Only the environment and this are passed, so the handler just finds the wrapper and
        // calls DecrementSuspend.
        static void n_DecrementSuspend (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DecrementSuspend ();
        }
        #pragma warning restore 0169

        // Cached connector for detach().
        static Delegate cb_detach;
        #pragma warning disable 0169
        static Delegate GetDetachHandler ()
        {
            if (cb_detach == null)
                cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
            return cb_detach;
        }

        // Java's detach() reaches a managed override of the virtual Detach through this handler.
        static void n_Detach (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Detach ();
        }
        #pragma warning restore 0169

        // Cached connector for getCoordinate(Comparable); the delegate type returns a float
        // directly.
        static Delegate cb_getCoordinate_Ljava_lang_Comparable_;
        #pragma warning disable 0169
        static Delegate GetGetCoordinate_Ljava_lang_Comparable_Handler ()
        {
            if (cb_getCoordinate_Ljava_lang_Comparable_ == null)
                cb_getCoordinate_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_GetCoordinate_Ljava_lang_Comparable_);
            return cb_getCoordinate_Ljava_lang_Comparable_;
        }

        // Java passes the data value as a Comparable handle, and the managed GetCoordinate answers
        // with a pixel coordinate as float.
        static float n_GetCoordinate_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped as Java.Lang.IComparable without taking ownership; the value stays owned by
            // the Java caller.
            global::Java.Lang.IComparable value = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_value, JniHandleOwnership.DoNotTransfer);
            // The float result needs no reference handling and goes back to Java unchanged.
            float __ret = __this.GetCoordinate (value);
            return __ret;
        }
        #pragma warning restore 0169

        // Cached connector for getDataValue(float); "_F" marks the float parameter.
        static Delegate cb_getDataValue_F;
        #pragma warning disable 0169
        static Delegate GetGetDataValue_FHandler ()
        {
            if (cb_getDataValue_F == null)
                cb_getDataValue_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_GetDataValue_F);
            return cb_getDataValue_F;
        }

        // Reverse of the coordinate handler: a float pixel coordinate comes in, and a Comparable
        // data value goes back.
        static IntPtr n_GetDataValue_F (IntPtr jnienv, IntPtr native__this, float pixelCoordinate)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new local reference for Java; a null result yields a
            // zero handle.
            return JNIEnv.ToLocalJniHandle (__this.GetDataValue (pixelCoordinate));
        }
        #pragma warning restore 0169

        // Cached connector for invalidateElement(boolean); "_Z" marks the boolean parameter.
        static Delegate cb_invalidateElement_Z;
        #pragma warning disable 0169
        static Delegate GetInvalidateElement_ZHandler ()
        {
            if (cb_invalidateElement_Z == null)
                cb_invalidateElement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_InvalidateElement_Z);
            return cb_invalidateElement_Z;
        }

        // Java's invalidateElement(boolean) lands here and is forwarded to the abstract overload,
        // which each managed subclass must implement.
        static void n_InvalidateElement_Z (IntPtr jnienv, IntPtr native__this, bool isAxisDirty)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // isAxisDirty arrives as a C# bool and is passed on unchanged.
            __this.InvalidateElement (isAxisDirty);
        }
        #pragma warning restore 0169
        
        // Abstract overload reached from Java only through GetInvalidateElement_ZHandler. It
        // differs from the parameterless InvalidateElement, which calls Java nonvirtually.
        [Register ("invalidateElement", "(Z)V", "GetInvalidateElement_ZHandler")]
        public abstract void InvalidateElement (bool isAxisDirty);

        // Cached connector for isValidRange(IRange), whose delegate returns bool.
        static Delegate cb_isValidRange_Lcom_scichart_data_model_IRange_;
        #pragma warning disable 0169
        static Delegate GetIsValidRange_Lcom_scichart_data_model_IRange_Handler ()
        {
            if (cb_isValidRange_Lcom_scichart_data_model_IRange_ == null)
                cb_isValidRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidRange_Lcom_scichart_data_model_IRange_);
            return cb_isValidRange_Lcom_scichart_data_model_IRange_;
        }

        // Java's isValidRange reaches the virtual IsValidRange here. The bool answer goes back to
        // Java as a jboolean.
        static bool n_IsValidRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange range = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_range, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsValidRange (range);
            return __ret;
        }
        #pragma warning restore 0169

        // Cached connector for isValidVisibleRange(IRange).
        static Delegate cb_isValidVisibleRange_Lcom_scichart_data_model_IRange_;
        #pragma warning disable 0169
        static Delegate GetIsValidVisibleRange_Lcom_scichart_data_model_IRange_Handler ()
        {
            if (cb_isValidVisibleRange_Lcom_scichart_data_model_IRange_ == null)
                cb_isValidVisibleRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidVisibleRange_Lcom_scichart_data_model_IRange_);
            return cb_isValidVisibleRange_Lcom_scichart_data_model_IRange_;
        }

        // Routes Java's isValidVisibleRange into the protected virtual IsValidVisibleRange, so a
        // managed override decides which visible ranges are valid.
        static bool n_IsValidVisibleRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibleRange)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange visibleRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_visibleRange, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsValidVisibleRange (visibleRange);
            return __ret;
        }
        #pragma warning restore 0169

        // Cached connector for isZoomConstrainSatisfied(IRange).
        static Delegate cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_;
        #pragma warning disable 0169
        static Delegate GetIsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_Handler ()
        {
            if (cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_ == null)
                cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_);
            return cb_isZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_;
        }

        // Lets a managed override of IsZoomConstrainSatisfied answer Java's call. The range is
        // borrowed and the bool is returned as is.
        static bool n_IsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange range = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_range, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsZoomConstrainSatisfied (range);
            return __ret;
        }
        #pragma warning restore 0169

        // Cached connector for onDataRangeChanged().
        static Delegate cb_onDataRangeChanged;
        #pragma warning disable 0169
        static Delegate GetOnDataRangeChangedHandler ()
        {
            if (cb_onDataRangeChanged == null)
                cb_onDataRangeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDataRangeChanged);
            return cb_onDataRangeChanged;
        }

        // Java's onDataRangeChanged() lands here with no arguments and calls the virtual
        // OnDataRangeChanged.
        static void n_OnDataRangeChanged (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDataRangeChanged ();
        }
        #pragma warning restore 0169

        // Cached connector for onVisibleRangeChanged(IRange, IRange, boolean). The name encodes
        // all three parameter types.
        static Delegate cb_onVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z;
        #pragma warning disable 0169
        static Delegate GetOnVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ZHandler ()
        {
            if (cb_onVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z == null)
                cb_onVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z);
            return cb_onVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z;
        }

        // Both ranges are wrapped without taking ownership, and isAnimating is passed straight
        // through, so an override sees the old range, the new range and the flag in Java's order.
        static void n_OnVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_oldRange, IntPtr native_newRange, bool isAnimating)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange oldRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_oldRange, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange newRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_newRange, JniHandleOwnership.DoNotTransfer);
            __this.OnVisibleRangeChanged (oldRange, newRange, isAnimating);
        }
        #pragma warning restore 0169

        // Cached connector for recreateCalculator().
        static Delegate cb_recreateCalculator;
        #pragma warning disable 0169
        static Delegate GetRecreateCalculatorHandler ()
        {
            if (cb_recreateCalculator == null)
                cb_recreateCalculator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecreateCalculator);
            return cb_recreateCalculator;
        }

        // The only route from Java's recreateCalculator() into C#, because RecreateCalculator is
        // abstract.
        static void n_RecreateCalculator (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RecreateCalculator ();
        }
        #pragma warning restore 0169
        
        // Abstract and protected. Each managed subclass must implement it, and Java reaches it
        // only through GetRecreateCalculatorHandler.
        [Register ("recreateCalculator", "()V", "GetRecreateCalculatorHandler")]
        protected abstract void RecreateCalculator ();

        // Cached connector for resumeUpdates(IUpdateSuspender).
        static Delegate cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
        #pragma warning disable 0169
        static Delegate GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler ()
        {
            if (cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ == null)
                cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_);
            return cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
        }

        // Java's resumeUpdates lands here. The suspender handle is borrowed and passed to the
        // virtual ResumeUpdates.
        static void n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_suspender)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Framework.IUpdateSuspender suspender = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IUpdateSuspender> (native_suspender, JniHandleOwnership.DoNotTransfer);
            __this.ResumeUpdates (suspender);
        }
        #pragma warning restore 0169

        // Cached connector for setDataRangeChangeListener. The JNI type is
        // DataRangeChangeListener, but the C# wrapper is IDataRangeChangeListener.
        static Delegate cb_setDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_;
        #pragma warning disable 0169
        static Delegate GetSetDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_Handler ()
        {
            if (cb_setDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_ == null)
                cb_setDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_);
            return cb_setDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_;
        }

        // Routes Java's setDataRangeChangeListener into the virtual C# method, wrapping the
        // listener without taking its reference.
        static void n_SetDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListener listener = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetDataRangeChangeListener (listener);
        }
        #pragma warning restore 0169

        // Cached connector for setVisibleRangeChangeListener.
        static Delegate cb_setVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_;
        #pragma warning disable 0169
        static Delegate GetSetVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_Handler ()
        {
            if (cb_setVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_ == null)
                cb_setVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_);
            return cb_setVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_;
        }

        // Same routing as the data-range listener handler, for VisibleRangeChangeListener.
        static void n_SetVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListener listener = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetVisibleRangeChangeListener (listener);
        }
        #pragma warning restore 0169
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/constructor[@name='AxisCore' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register (".ctor", "(Lcom/scichart/data/model/IRange;)V", "")]
        protected unsafe AxisCore (global::SciChart.Data.Model.IRange defaultNonZeroRange) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created the object first and the runtime is binding
            // a managed peer to it. Making another Java object then would bind this wrapper to a
            // second instance, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;
            
            // JNI signature of the Java constructor that takes one IRange. Constructors return
            // void in JNI, hence the trailing V.
            const string __id = "(Lcom/scichart/data/model/IRange;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null defaultNonZeroRange is sent as a zero handle, i.e. Java null.
            __args [0] = new JniArgumentValue ((defaultNonZeroRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultNonZeroRange).Handle);
            // Uses the runtime type of this rather than AxisCore. A managed subclass therefore
            // gets an instance of its own Java wrapper class, whose overridden methods route back
            // into C#.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // The handle is bound before the Java constructor runs, so virtual calls made from
            // that constructor can already find this managed object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the same argument array on the object allocated
            // above. Start, SetHandle and Finish must stay in this order.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='animateVisibleRangeTo' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='long']]"
        [Register ("animateVisibleRangeTo", "(Lcom/scichart/data/model/IRange;J)V", "GetAnimateVisibleRangeTo_Lcom_scichart_data_model_IRange_JHandler")]
        public virtual unsafe void AnimateVisibleRangeTo (global::SciChart.Data.Model.IRange range, long duration)
        {
            // In the signature, J is the JNI code for the long duration. The value is passed
            // through with no unit conversion here.
            const string __id = "animateVisibleRangeTo.(Lcom/scichart/data/model/IRange;J)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // null range becomes Java null. The cast is needed because IRange is an interface and
            // only Java.Lang.Object exposes Handle.
            __args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
            __args [1] = new JniArgumentValue (duration);
            // Virtual for an exact AxisCore wrapper. When a managed override calls base, it goes
            // nonvirtually to Java's animateVisibleRangeTo, so the call does not come back into
            // the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
        [Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            // Single IThemeProvider argument described by
            // "(Lcom/scichart/charting/themes/IThemeProvider;)V".
            const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (themeProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
            // Virtual-or-base call to Java's applyThemeProvider, with null sent as Java null.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
        [Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
        public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
        {
            // attachTo takes the IServiceContainer that is later readable through the Services
            // property only if Java stores it. Nothing is cached on the C# side.
            const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
            // Same virtual-or-base rule, so an AttachTo override that calls base still reaches
            // Java's implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='coerceVisibleRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register ("coerceVisibleRange", "(Lcom/scichart/data/model/IRange;)V", "GetCoerceVisibleRange_Lcom_scichart_data_model_IRange_Handler")]
        protected virtual unsafe void CoerceVisibleRange (global::SciChart.Data.Model.IRange visibleRange)
        {
            // Protected virtual: subclasses may replace it, and the base version calls Java's
            // coerceVisibleRange with the same range object.
            const string __id = "coerceVisibleRange.(Lcom/scichart/data/model/IRange;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((visibleRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibleRange).Handle);
            // Returns nothing, so any effect of coercion is seen only through the range object or
            // the axis state on the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='decrementSuspend' and count(parameter)=0]"
        [Register ("decrementSuspend", "()V", "GetDecrementSuspendHandler")]
        public virtual unsafe void DecrementSuspend ()
        {
            // No arguments, so null is passed instead of an argument array.
            const string __id = "decrementSuspend.()V";
            // Virtual-or-base call to decrementSuspend(); no argument array is allocated.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='detach' and count(parameter)=0]"
        [Register ("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach ()
        {
            // detach() takes no arguments; called on the Java object the same way as
            // DecrementSuspend.
            const string __id = "detach.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getCoordinate' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
        [Register ("getCoordinate", "(Ljava/lang/Comparable;)F", "GetGetCoordinate_Ljava_lang_Comparable_Handler")]
        public virtual unsafe float GetCoordinate (global::Java.Lang.IComparable value)
        {
            // In "(Ljava/lang/Comparable;)F" one Comparable goes in and F, a float, comes out.
            const string __id = "getCoordinate.(Ljava/lang/Comparable;)F";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null value is sent as Java null rather than rejected here.
            __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
            // InvokeVirtualSingleMethod reads the jfloat result directly; Single is the .NET name
            // for float.
            float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
            return __rm;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getDataValue' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("getDataValue", "(F)Ljava/lang/Comparable;", "GetGetDataValue_FHandler")]
        public virtual unsafe global::Java.Lang.IComparable GetDataValue (float pixelCoordinate)
        {
            // In "(F)Ljava/lang/Comparable;" a float goes in and a Comparable object comes out,
            // the reverse of getCoordinate.
            const string __id = "getDataValue.(F)Ljava/lang/Comparable;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (pixelCoordinate);
            // The result is a local reference that must be released after wrapping.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef hands that reference to the wrapper, which deletes it once wrapped.
            // A null Java result gives null.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='invalidateElement' and count(parameter)=0]"
        [Register ("invalidateElement", "()V", "")]
        public unsafe void InvalidateElement ()
        {
            // Parameterless invalidateElement. Its empty connector string means Java calls to it
            // are never routed to C#.
            const string __id = "invalidateElement.()V";
            // Nonvirtual, so Java's AxisCore implementation runs even if a Java subclass overrides
            // invalidateElement().
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='isValidRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register ("isValidRange", "(Lcom/scichart/data/model/IRange;)Z", "GetIsValidRange_Lcom_scichart_data_model_IRange_Handler")]
        public virtual unsafe bool IsValidRange (global::SciChart.Data.Model.IRange range)
        {
            // Boolean result "Z"; a null range is passed to Java as null, and the bool comes back
            // through InvokeVirtualBooleanMethod.
            const string __id = "isValidRange.(Lcom/scichart/data/model/IRange;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
            // Virtual-or-base call, so a managed subclass calling base gets Java's own
            // isValidRange.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='isValidVisibleRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register ("isValidVisibleRange", "(Lcom/scichart/data/model/IRange;)Z", "GetIsValidVisibleRange_Lcom_scichart_data_model_IRange_Handler")]
        protected virtual unsafe bool IsValidVisibleRange (global::SciChart.Data.Model.IRange visibleRange)
        {
            // Protected counterpart of IsValidRange for visible ranges, with the same argument and
            // return handling.
            const string __id = "isValidVisibleRange.(Lcom/scichart/data/model/IRange;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((visibleRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibleRange).Handle);
            // Virtual-or-base call to isValidVisibleRange; the jboolean result is returned
            // unchanged.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='isZoomConstrainSatisfied' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register ("isZoomConstrainSatisfied", "(Lcom/scichart/data/model/IRange;)Z", "GetIsZoomConstrainSatisfied_Lcom_scichart_data_model_IRange_Handler")]
        protected virtual unsafe bool IsZoomConstrainSatisfied (global::SciChart.Data.Model.IRange range)
        {
            // Protected check against the zoom constraint, same JNI shape
            // "(Lcom/scichart/data/model/IRange;)Z" as the two validity checks.
            const string __id = "isZoomConstrainSatisfied.(Lcom/scichart/data/model/IRange;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
            // Virtual-or-base call; the answer comes straight from Java's
            // isZoomConstrainSatisfied.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='onDataRangeChanged' and count(parameter)=0]"
        [Register ("onDataRangeChanged", "()V", "GetOnDataRangeChangedHandler")]
        public virtual unsafe void OnDataRangeChanged ()
        {
            // No arguments and no result; null stands for the empty argument array.
            const string __id = "onDataRangeChanged.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='onVisibleRangeChanged' and count(parameter)=3 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.data.model.IRange'] and parameter[3][@type='boolean']]"
        [Register ("onVisibleRangeChanged", "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Z)V", "GetOnVisibleRangeChanged_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ZHandler")]
        protected virtual unsafe void OnVisibleRangeChanged (global::SciChart.Data.Model.IRange oldRange, global::SciChart.Data.Model.IRange newRange, bool isAnimating)
        {
            // Three arguments: two IRange handles and a Z boolean. The array size must match the
            // signature's parameter count.
            const string __id = "onVisibleRangeChanged.(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            // Each range is sent as Java null when null, and otherwise as its wrapper's handle.
            __args [0] = new JniArgumentValue ((oldRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldRange).Handle);
            __args [1] = new JniArgumentValue ((newRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newRange).Handle);
            // isAnimating goes across as a Java boolean in the third slot, matching the Z at the
            // end of the parameter list.
            __args [2] = new JniArgumentValue (isAnimating);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='resumeUpdates' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IUpdateSuspender']]"
        [Register ("resumeUpdates", "(Lcom/scichart/core/framework/IUpdateSuspender;)V", "GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler")]
        public virtual unsafe void ResumeUpdates (global::SciChart.Core.Framework.IUpdateSuspender suspender)
        {
            // The suspender is passed by handle. SuspendUpdates returns objects of this
            // IUpdateSuspender type.
            const string __id = "resumeUpdates.(Lcom/scichart/core/framework/IUpdateSuspender;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((suspender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suspender).Handle);
            // Virtual-or-base call to resumeUpdates with the single suspender argument.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='setDataRangeChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.DataRangeChangeListener']]"
        [Register ("setDataRangeChangeListener", "(Lcom/scichart/charting/visuals/axes/DataRangeChangeListener;)V", "GetSetDataRangeChangeListener_Lcom_scichart_charting_visuals_axes_DataRangeChangeListener_Handler")]
        public virtual unsafe void SetDataRangeChangeListener (global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListener listener)
        {
            // The Java type is DataRangeChangeListener, while the C# parameter is the
            // IDataRangeChangeListener interface that wraps it.
            const string __id = "setDataRangeChangeListener.(Lcom/scichart/charting/visuals/axes/DataRangeChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // null clears the listener on the Java side by sending Java null.
            __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // Virtual-or-base call; both direct calls and the DataRangeChange event set the
            // listener through this same method.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        // Weak reference to the listener implementor that the event accessors create, so this
        // field alone does not keep it alive.
        WeakReference weak_implementor_SetDataRangeChangeListener;
        
        // C# event layered over the single Java listener slot. Handlers are collected on one
        // implementor object rather than registered with Java one by one.
        public event System.EventHandler<global::SciChart.Charting.Visuals.Axes.DataRangeChangeEventArgs> DataRangeChange {
            add {
                // The first add creates an implementor through
                // __CreateIDataRangeChangeListenerImplementor and passes it to
                // SetDataRangeChangeListener. Later adds find it through the weak reference and
                // only append to its Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListener, global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerImplementor> (
                        ref weak_implementor_SetDataRangeChangeListener,
                        __CreateIDataRangeChangeListenerImplementor,
                        SetDataRangeChangeListener,
                        __h => __h.Handler += value);
            }
            remove {
                // Each remove takes the handler off the implementor. Once __IsEmpty reports no
                // handlers left, SetDataRangeChangeListener(null) detaches it from Java.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListener, global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerImplementor> (
                        ref weak_implementor_SetDataRangeChangeListener,
                        global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerImplementor.__IsEmpty,
                        __v => SetDataRangeChangeListener (null),
                        __h => __h.Handler -= value);
            }
        }
        
        // Factory used by the event accessors. The implementor is built with this axis passed in.
        global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerImplementor __CreateIDataRangeChangeListenerImplementor ()
        {
            return new global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerImplementor (this);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='setVisibleRangeChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.VisibleRangeChangeListener']]"
        [Register ("setVisibleRangeChangeListener", "(Lcom/scichart/charting/visuals/axes/VisibleRangeChangeListener;)V", "GetSetVisibleRangeChangeListener_Lcom_scichart_charting_visuals_axes_VisibleRangeChangeListener_Handler")]
        public virtual unsafe void SetVisibleRangeChangeListener (global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListener listener)
        {
            // Java type VisibleRangeChangeListener, wrapped in C# by IVisibleRangeChangeListener.
            const string __id = "setVisibleRangeChangeListener.(Lcom/scichart/charting/visuals/axes/VisibleRangeChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null listener is sent as Java null.
            __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // Virtual-or-base call. The VisibleRangeChange event also sets its implementor through
            // here.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        // Weak link to the implementor behind VisibleRangeChange, held the same way as the
        // data-range one.
        WeakReference weak_implementor_SetVisibleRangeChangeListener;
        
        // Same event-over-single-listener scheme as DataRangeChange, using the visible-range
        // listener setter.
        public event System.EventHandler<global::SciChart.Charting.Visuals.Axes.VisibleRangeChangeEventArgs> VisibleRangeChange {
            add {
                // The first handler creates and registers an
                // IVisibleRangeChangeListenerImplementor; later handlers are added to that same
                // instance.
                global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListener, global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerImplementor> (
                        ref weak_implementor_SetVisibleRangeChangeListener,
                        __CreateIVisibleRangeChangeListenerImplementor,
                        SetVisibleRangeChangeListener,
                        __h => __h.Handler += value);
            }
            remove {
                // After the last handler is removed, SetVisibleRangeChangeListener(null) clears
                // the Java listener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListener, global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerImplementor> (
                        ref weak_implementor_SetVisibleRangeChangeListener,
                        global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerImplementor.__IsEmpty,
                        __v => SetVisibleRangeChangeListener (null),
                        __h => __h.Handler -= value);
            }
        }
        
        // Creates the implementor for VisibleRangeChange, built with this axis passed in.
        global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerImplementor __CreateIVisibleRangeChangeListenerImplementor ()
        {
            return new global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerImplementor (this);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='suspendUpdates' and count(parameter)=0]"
        [Register ("suspendUpdates", "()Lcom/scichart/core/framework/IUpdateSuspender;", "")]
        public unsafe global::SciChart.Core.Framework.IUpdateSuspender SuspendUpdates ()
        {
            // Returns an IUpdateSuspender; the signature has no arguments and an object result.
            const string __id = "suspendUpdates.()Lcom/scichart/core/framework/IUpdateSuspender;";
            // Nonvirtual, with an empty connector, so neither Java nor C# subclasses can redirect
            // this call.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The suspender's local reference is taken over by its wrapper; a null result gives
            // null.
            return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IUpdateSuspender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='tryApplyVisibleRangeLimitTo' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register ("tryApplyVisibleRangeLimitTo", "(Lcom/scichart/data/model/IRange;)V", "")]
        protected unsafe void TryApplyVisibleRangeLimitTo (global::SciChart.Data.Model.IRange range)
        {
            // Protected, nonvirtual and without a connector, so only Java's AxisCore
            // implementation of tryApplyVisibleRangeLimitTo runs.
            const string __id = "tryApplyVisibleRangeLimitTo.(Lcom/scichart/data/model/IRange;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
            // The range is passed by handle; any limit applied acts on that Java range object.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='tryAttachTo' and count(parameter)=2]"
        [Register ("tryAttachTo", "(Ljava/lang/Comparable;Lcom/scichart/core/framework/IAttachable;)V", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.IAxisCore"})]
        protected static unsafe void TryAttachTo (global::Java.Lang.Object axis, global::SciChart.Core.Framework.IAttachable attachable)
        {
            // Static Java method taking a Comparable and an IAttachable. The axis is typed
            // Java.Lang.Object here, so no interface cast is needed.
            const string __id = "tryAttachTo.(Ljava/lang/Comparable;Lcom/scichart/core/framework/IAttachable;)V";
            // ToLocalJniHandle makes a separate local reference for axis, which this method owns
            // and must delete.
            IntPtr native_axis = JNIEnv.ToLocalJniHandle (axis);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_axis);
                // attachable is borrowed by handle; null is sent as Java null.
                __args [1] = new JniArgumentValue ((attachable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachable).Handle);
                // Static call, so no instance is involved; the class comes from _members.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Freed even when the call throws, so repeated calls do not use up local-reference
                // slots.
                JNIEnv.DeleteLocalRef (native_axis);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='tryDetachFrom' and count(parameter)=2]"
        [Register ("tryDetachFrom", "(Ljava/lang/Comparable;Lcom/scichart/core/framework/IAttachable;)V", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.IAxisCore"})]
        protected static unsafe void TryDetachFrom (global::Java.Lang.Object axis, global::SciChart.Core.Framework.IAttachable attachable)
        {
            // Mirror of TryAttachTo for tryDetachFrom, with the same argument types and reference
            // handling.
            const string __id = "tryDetachFrom.(Ljava/lang/Comparable;Lcom/scichart/core/framework/IAttachable;)V";
            IntPtr native_axis = JNIEnv.ToLocalJniHandle (axis);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_axis);
                __args [1] = new JniArgumentValue ((attachable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attachable).Handle);
                // Static JNI call with the axis and attachable in that order.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Releases the local axis reference made above, whatever the call's outcome.
                JNIEnv.DeleteLocalRef (native_axis);
            }
        }

        // Cached connector for createCoordinateCalculatorFrom(IRange), whose delegate returns a
        // handle.
        static Delegate cb_createCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_;
        #pragma warning disable 0169
        static Delegate GetCreateCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_Handler ()
        {
            if (cb_createCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_ == null)
                cb_createCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_);
            return cb_createCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_;
        }

        // Java's createCoordinateCalculatorFrom reaches the abstract C# method here. The visible
        // range is borrowed, and the calculator is returned by handle.
        static IntPtr n_CreateCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibleRange)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange visibleRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_visibleRange, JniHandleOwnership.DoNotTransfer);
            // The calculator from the managed subclass goes back as a new local reference owned by
            // the JNI frame.
            return JNIEnv.ToLocalJniHandle (__this.CreateCoordinateCalculatorFrom (visibleRange));
        }
        #pragma warning restore 0169

        // Cached connector for getDataRange(boolean). It is a different Java method from the
        // parameterless getDataRange: "(Z)…" versus "()…".
        static Delegate cb_getDataRange_Z;
        #pragma warning disable 0169
        static Delegate GetGetDataRange_ZHandler ()
        {
            if (cb_getDataRange_Z == null)
                cb_getDataRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetDataRange_Z);
            return cb_getDataRange_Z;
        }

        // forceCacheUpdate comes in as a bool and is passed to the abstract GetDataRange
        // unchanged.
        static IntPtr n_GetDataRange_Z (IntPtr jnienv, IntPtr native__this, bool forceCacheUpdate)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The resulting range goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.GetDataRange (forceCacheUpdate));
        }
        #pragma warning restore 0169

        // Cached connector for getMaximumRange(boolean), separate from the parameterless
        // getMaximumRange connector.
        static Delegate cb_getMaximumRange_Z;
        #pragma warning disable 0169
        static Delegate GetGetMaximumRange_ZHandler ()
        {
            if (cb_getMaximumRange_Z == null)
                cb_getMaximumRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetMaximumRange_Z);
            return cb_getMaximumRange_Z;
        }

        // Routes Java's getMaximumRange(boolean) into the abstract GetMaximumRange, with the flag
        // passed through unchanged.
        static IntPtr n_GetMaximumRange_Z (IntPtr jnienv, IntPtr native__this, bool forceCacheUpdate)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned range becomes a fresh local reference for Java.
            return JNIEnv.ToLocalJniHandle (__this.GetMaximumRange (forceCacheUpdate));
        }
        #pragma warning restore 0169
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='createCoordinateCalculatorFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
        [Register ("createCoordinateCalculatorFrom", "(Lcom/scichart/data/model/IRange;)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetCreateCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_Handler")]
        public abstract global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator CreateCoordinateCalculatorFrom (global::SciChart.Data.Model.IRange visibleRange);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getDataRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("getDataRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetDataRange_ZHandler")]
        public abstract global::SciChart.Data.Model.IRange GetDataRange (bool forceCacheUpdate);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getMaximumRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("getMaximumRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetMaximumRange_ZHandler")]
        public abstract global::SciChart.Data.Model.IRange GetMaximumRange (bool forceCacheUpdate);
        
        // Cached connector for getAxisId().
        static Delegate cb_getAxisId;
        #pragma warning disable 0169
        static Delegate GetGetAxisIdHandler ()
        {
            if (cb_getAxisId == null)
                cb_getAxisId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAxisId);
            return cb_getAxisId;
        }

        // String result: the managed AxisId is turned into a new Java string.
        static IntPtr n_GetAxisId (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString creates the Java string as a local reference, which Java receives
            // as the method's return value.
            return JNIEnv.NewString (__this.AxisId);
        }
        #pragma warning restore 0169

        // Cached connector for setAxisId(String).
        static Delegate cb_setAxisId_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetAxisId_Ljava_lang_String_Handler ()
        {
            if (cb_setAxisId_Ljava_lang_String_ == null)
                cb_setAxisId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAxisId_Ljava_lang_String_);
            return cb_setAxisId_Ljava_lang_String_;
        }

        // Java's setAxisId lands here and assigns the abstract AxisId property of the managed
        // subclass.
        static void n_SetAxisId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axisId)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a .NET string without taking the caller's
            // reference.
            string axisId = JNIEnv.GetString (native_axisId, JniHandleOwnership.DoNotTransfer);
            __this.AxisId = axisId;
        }
        #pragma warning restore 0169

        // Abstract in both directions: managed subclasses store and return the id, and Java
        // reaches them through the two connectors.
        public abstract string AxisId {
            [Register ("getAxisId", "()Ljava/lang/String;", "GetGetAxisIdHandler")]
            get;
            [Register ("setAxisId", "(Ljava/lang/String;)V", "GetSetAxisId_Ljava_lang_String_Handler")]
            set;
        }

        // Cached connector for getCurrentCoordinateCalculator().
        static Delegate cb_getCurrentCoordinateCalculator;
        #pragma warning disable 0169
        static Delegate GetGetCurrentCoordinateCalculatorHandler ()
        {
            if (cb_getCurrentCoordinateCalculator == null)
                cb_getCurrentCoordinateCalculator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentCoordinateCalculator);
            return cb_getCurrentCoordinateCalculator;
        }

        // Lets Java read the calculator the managed subclass currently exposes.
        static IntPtr n_GetCurrentCoordinateCalculator (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returned as a local reference; a null calculator becomes Java null.
            return JNIEnv.ToLocalJniHandle (__this.CurrentCoordinateCalculator);
        }
        #pragma warning restore 0169

        // Abstract getter only. Managed subclasses decide which calculator is current, while
        // CreateCoordinateCalculatorFrom builds one from a range.
        public abstract global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator CurrentCoordinateCalculator {
            [Register ("getCurrentCoordinateCalculator", "()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetGetCurrentCoordinateCalculatorHandler")]
            get;
        }

        // Cached connector for the parameterless getDataRange().
        static Delegate cb_getDataRange;
        #pragma warning disable 0169
        static Delegate GetGetDataRangeHandler ()
        {
            if (cb_getDataRange == null)
                cb_getDataRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataRange);
            return cb_getDataRange;
        }

        // Java's getDataRange() lands here, distinct from n_GetDataRange_Z, which carries the
        // boolean.
        static IntPtr n_GetDataRange (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the abstract DataRange and hands Java a local reference to it.
            return JNIEnv.ToLocalJniHandle (__this.DataRange);
        }
        #pragma warning restore 0169

        // Abstract, with no flag, unlike GetDataRange(bool); both must be implemented by managed
        // subclasses.
        public abstract global::SciChart.Data.Model.IRange DataRange {
            [Register ("getDataRange", "()Lcom/scichart/data/model/IRange;", "GetGetDataRangeHandler")]
            get;
        }

        // Cached connector for the parameterless getMaximumRange().
        static Delegate cb_getMaximumRange;
        #pragma warning disable 0169
        static Delegate GetGetMaximumRangeHandler ()
        {
            if (cb_getMaximumRange == null)
                cb_getMaximumRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaximumRange);
            return cb_getMaximumRange;
        }

        // Routes Java's getMaximumRange() to the abstract MaximumRange property.
        static IntPtr n_GetMaximumRange (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The range goes back as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.MaximumRange);
        }
        #pragma warning restore 0169

        // Abstract counterpart of GetMaximumRange(bool) without the cache flag.
        public abstract global::SciChart.Data.Model.IRange MaximumRange {
            [Register ("getMaximumRange", "()Lcom/scichart/data/model/IRange;", "GetGetMaximumRangeHandler")]
            get;
        }

        // Cached connector for getVisibility(); the delegate returns a plain int.
        static Delegate cb_getVisibility;
        #pragma warning disable 0169
        static Delegate GetGetVisibilityHandler ()
        {
            if (cb_getVisibility == null)
                cb_getVisibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVisibility);
            return cb_getVisibility;
        }

        // Visibility is an int, so the value goes straight back to Java with no reference
        // handling.
        static int n_GetVisibility (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Visibility;
        }
        #pragma warning restore 0169

        // Cached connector for setVisibility(int).
        static Delegate cb_setVisibility_I;
        #pragma warning disable 0169
        static Delegate GetSetVisibility_IHandler ()
        {
            if (cb_setVisibility_I == null)
                cb_setVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVisibility_I);
            return cb_setVisibility_I;
        }

        // The int from Java is assigned directly to the abstract Visibility property.
        static void n_SetVisibility_I (IntPtr jnienv, IntPtr native__this, int visibility)
        {
            global::SciChart.Charting.Visuals.Axes.AxisCore __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Visibility = visibility;
        }
        #pragma warning restore 0169

        // Abstract int property. Managed subclasses hold the value, and Java reads and writes it
        // through the two connectors above.
        public abstract int Visibility {
            [Register ("getVisibility", "()I", "GetGetVisibilityHandler")]
            get;
            [Register ("setVisibility", "(I)V", "GetSetVisibility_IHandler")]
            set;
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='AutoRange']"
        public unsafe AutoRange AutoRange {
            // Nonvirtual getter; the AutoRange wrapper takes over the returned local reference.
            [Register ("getAutoRange", "()Lcom/scichart/charting/visuals/axes/AutoRange;", "GetGetAutoRangeHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AutoRange> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAutoRange.()Lcom/scichart/charting/visuals/axes/AutoRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setAutoRange", "(Lcom/scichart/charting/visuals/axes/AutoRange;)V", "GetSetAutoRange_Lcom_scichart_charting_visuals_axes_AutoRange_Handler")]
            set {
                // Setter argument array; null is sent as Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Calls AxisCore's own setAutoRange, bypassing any Java subclass override.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAutoRange.(Lcom/scichart/charting/visuals/axes/AutoRange;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='AutoTicks']"
        public unsafe bool AutoTicks {
            // Boolean getter "()Z"; the jboolean comes back as a C# bool without wrapping.
            [Register ("getAutoTicks", "()Z", "GetGetAutoTicksHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAutoTicks.()Z", this, null);
            }
            [Register ("setAutoTicks", "(Z)V", "GetSetAutoTicks_ZHandler")]
            set {
                // One bool slot for "(Z)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Nonvirtual setAutoTicks with the new flag.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAutoTicks.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='AxisBandsStyle']"
        public unsafe global::SciChart.Drawing.Common.BrushStyle AxisBandsStyle {
            // BrushStyle object property; the getter wraps the returned local reference and
            // releases it.
            [Register ("getAxisBandsStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetAxisBandsStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAxisBandsStyle.()Lcom/scichart/drawing/common/BrushStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setAxisBandsStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetAxisBandsStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null brush style goes to Java as null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAxisBandsStyle.(Lcom/scichart/drawing/common/BrushStyle;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='AxisTitle']"
        public unsafe global::Java.Lang.ICharSequence AxisTitleFormatted {
            // Raw CharSequence form of the axis title. AxisTitle below is the string view of the
            // same Java getter and setter.
            [Register ("getAxisTitle", "()Ljava/lang/CharSequence;", "GetGetAxisTitleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAxisTitle.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setAxisTitle", "(Ljava/lang/CharSequence;)V", "GetSetAxisTitle_Ljava_lang_CharSequence_Handler")]
            set {
				// CharSequence.ToLocalJniHandle makes a local reference to a Java CharSequence for
				// value, which this setter owns.
				IntPtr native_value  = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Nonvirtual call to setAxisTitle with that reference.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAxisTitle.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
					// Deleted in finally, so the temporary reference is freed even if the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // String view over AxisTitleFormatted. A null title maps to null in both directions.
        public string AxisTitle {
            get {
                // Reads through AxisTitleFormatted, so a string title costs one JNI call plus a
                // conversion.
                global::Java.Lang.ICharSequence __result = AxisTitleFormatted;
                // ToString copies the Java text, so a Java title "Time" comes back as the .NET
                // string "Time".
                return __result != null ? __result.ToString () : null;
            }
            set {
                // Wraps the text in a new Java String only when it is not null.
                String val__0 = value != null ? new String (value) : null;
                // Assigning goes through the CharSequence setter, which passes its own local
                // reference to Java.
                AxisTitleFormatted = val__0;
                // Disposing right away releases the wrapper's own reference. Java keeps the title
                // alive through whatever reference it stored.
                if (val__0 != null)
					val__0.Dispose ();
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='CursorTextFormatting']"
        public unsafe string CursorTextFormatting {
            // String-typed property passed as java.lang.String.
            [Register ("getCursorTextFormatting", "()Ljava/lang/String;", "GetGetCursorTextFormattingHandler")]
            get {
                // GetString copies the Java string and, with TransferLocalRef, deletes the local
                // reference afterwards.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCursorTextFormatting.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCursorTextFormatting", "(Ljava/lang/String;)V", "GetSetCursorTextFormatting_Ljava_lang_String_Handler")]
            set {
				// NewString makes a local Java string for value, owned by this setter.
				IntPtr native_value  = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCursorTextFormatting.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees that string reference once setCursorTextFormatting returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DefaultNonZeroRange']"
        public unsafe global::SciChart.Data.Model.IRange DefaultNonZeroRange {
            // Read-only from C#. The only C# path that supplies such a range is the constructor
            // parameter of the same name.
            [Register ("getDefaultNonZeroRange", "()Lcom/scichart/data/model/IRange;", "GetGetDefaultNonZeroRangeHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaultNonZeroRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DrawLabels']"
        public unsafe bool DrawLabels {
            // Nonvirtual boolean getter for getDrawLabels, returned as a C# bool.
            [Register ("getDrawLabels", "()Z", "GetGetDrawLabelsHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawLabels.()Z", this, null);
            }
            [Register ("setDrawLabels", "(Z)V", "GetSetDrawLabels_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Sends the flag to setDrawLabels nonvirtually.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawLabels.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DrawMajorBands']"
        public unsafe bool DrawMajorBands {
            // Same boolean get/set shape as DrawLabels, against getDrawMajorBands and
            // setDrawMajorBands.
            [Register ("getDrawMajorBands", "()Z", "GetGetDrawMajorBandsHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawMajorBands.()Z", this, null);
            }
            [Register ("setDrawMajorBands", "(Z)V", "GetSetDrawMajorBands_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawMajorBands.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DrawMajorGridLines']"
        public unsafe bool DrawMajorGridLines {
            // Boolean property backed by getDrawMajorGridLines and setDrawMajorGridLines, both
            // called nonvirtually.
            [Register ("getDrawMajorGridLines", "()Z", "GetGetDrawMajorGridLinesHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawMajorGridLines.()Z", this, null);
            }
            [Register ("setDrawMajorGridLines", "(Z)V", "GetSetDrawMajorGridLines_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawMajorGridLines.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DrawMajorTicks']"
        public unsafe bool DrawMajorTicks {
            // Boolean property for major ticks; Java owns the value, and each read goes through
            // JNI.
            [Register ("getDrawMajorTicks", "()Z", "GetGetDrawMajorTicksHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawMajorTicks.()Z", this, null);
            }
            [Register ("setDrawMajorTicks", "(Z)V", "GetSetDrawMajorTicks_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawMajorTicks.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DrawMinorGridLines']"
        public unsafe bool DrawMinorGridLines {
            // Minor-grid-line flag, read and written through Java's nonvirtual accessors.
            [Register ("getDrawMinorGridLines", "()Z", "GetGetDrawMinorGridLinesHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawMinorGridLines.()Z", this, null);
            }
            [Register ("setDrawMinorGridLines", "(Z)V", "GetSetDrawMinorGridLines_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawMinorGridLines.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='DrawMinorTicks']"
        public unsafe bool DrawMinorTicks {
            // Minor-tick flag with the same nonvirtual "()Z" and "(Z)V" calls.
            [Register ("getDrawMinorTicks", "()Z", "GetGetDrawMinorTicksHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawMinorTicks.()Z", this, null);
            }
            [Register ("setDrawMinorTicks", "(Z)V", "GetSetDrawMinorTicks_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawMinorTicks.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='FlipCoordinates']"
        public unsafe bool FlipCoordinates {
            // Boolean FlipCoordinates; the value lives in Java and is read anew on each access.
            [Register ("getFlipCoordinates", "()Z", "GetGetFlipCoordinatesHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getFlipCoordinates.()Z", this, null);
            }
            [Register ("setFlipCoordinates", "(Z)V", "GetSetFlipCoordinates_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlipCoordinates.(Z)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='GrowBy']"
        public unsafe global::SciChart.Data.Model.IRange GrowBy {
            // GrowBy is an IRange; the getter can return null, and the setter sends null as Java
            // null.
            [Register ("getGrowBy", "()Lcom/scichart/data/model/IRange;", "GetGetGrowByHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGrowBy.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setGrowBy", "(Lcom/scichart/data/model/IRange;)V", "GetSetGrowBy_Lcom_scichart_data_model_IRange_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual setGrowBy with the range's handle.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setGrowBy.(Lcom/scichart/data/model/IRange;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='HasDefaultVisibleRange']"
        public unsafe bool HasDefaultVisibleRange {
            // The Java method is hasDefaultVisibleRange, not a get-prefixed name; the key string
            // must match it exactly.
            [Register ("hasDefaultVisibleRange", "()Z", "GetHasDefaultVisibleRangeHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasDefaultVisibleRange.()Z", this, null);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='HasValidVisibleRange']"
        public unsafe bool HasValidVisibleRange {
            // Read-only boolean from Java's hasValidVisibleRange, called nonvirtually.
            [Register ("hasValidVisibleRange", "()Z", "GetHasValidVisibleRangeHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasValidVisibleRange.()Z", this, null);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='IsAttached']"
        public unsafe bool IsAttached {
            // Read-only boolean from isAttached. There is no setter, so C# changes attachment only
            // through calls such as AttachTo and Detach.
            [Register ("isAttached", "()Z", "GetIsAttachedHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAttached.()Z", this, null);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='IsSuspended']"
        public unsafe bool IsSuspended {
            // Read-only boolean from getIsSuspended, answered by Java.
            [Register ("getIsSuspended", "()Z", "GetGetIsSuspendedHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getIsSuspended.()Z", this, null);
            }
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='LabelProvider']"
        public unsafe global::SciChart.Charting.Numerics.LabelProviders.ILabelProvider LabelProvider {
            // ILabelProvider interface wrapper. The setter casts to Java.Lang.Object to reach the
            // handle.
            [Register ("getLabelProvider", "()Lcom/scichart/charting/numerics/labelProviders/ILabelProvider;", "GetGetLabelProviderHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.ILabelProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabelProvider.()Lcom/scichart/charting/numerics/labelProviders/ILabelProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLabelProvider", "(Lcom/scichart/charting/numerics/labelProviders/ILabelProvider;)V", "GetSetLabelProvider_Lcom_scichart_charting_numerics_labelProviders_ILabelProvider_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual setLabelProvider; null is sent as Java null.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelProvider.(Lcom/scichart/charting/numerics/labelProviders/ILabelProvider;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MajorDelta']"
        public unsafe global::Java.Lang.IComparable MajorDelta {
            // MajorDelta travels as a Java Comparable, so any Comparable wrapper is accepted and
            // no numeric conversion happens here.
            [Register ("getMajorDelta", "()Ljava/lang/Comparable;", "GetGetMajorDeltaHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMajorDelta.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMajorDelta", "(Ljava/lang/Comparable;)V", "GetSetMajorDelta_Ljava_lang_Comparable_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual setMajorDelta with the Comparable's handle.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMajorDelta.(Ljava/lang/Comparable;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MajorGridLineStyle']"
        public unsafe global::SciChart.Drawing.Common.PenStyle MajorGridLineStyle {
            // PenStyle object for major grid lines, passed by handle in both directions.
            [Register ("getMajorGridLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetMajorGridLineStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMajorGridLineStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMajorGridLineStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetMajorGridLineStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMajorGridLineStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MajorTickLineLength']"
        public unsafe float MajorTickLineLength {
            // Float property; "()F" is read with InvokeNonvirtualSingleMethod.
            [Register ("getMajorTickLineLength", "()F", "GetGetMajorTickLineLengthHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMajorTickLineLength.()F", this, null);
            }
            [Register ("setMajorTickLineLength", "(F)V", "GetSetMajorTickLineLength_FHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The float goes across as a jfloat with no conversion.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMajorTickLineLength.(F)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MajorTickLineStyle']"
        public unsafe global::SciChart.Drawing.Common.PenStyle MajorTickLineStyle {
            // PenStyle for major ticks, same handle passing as the grid-line style.
            [Register ("getMajorTickLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetMajorTickLineStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMajorTickLineStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMajorTickLineStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetMajorTickLineStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMajorTickLineStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MaxAutoTicks']"
        public unsafe int MaxAutoTicks {
            // int property; "()I" is read with InvokeNonvirtualInt32Method.
            [Register ("getMaxAutoTicks", "()I", "GetGetMaxAutoTicksHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxAutoTicks.()I", this, null);
            }
            [Register ("setMaxAutoTicks", "(I)V", "GetSetMaxAutoTicks_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int is passed to setMaxAutoTicks unchanged; no range check happens on the C#
                // side.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMaxAutoTicks.(I)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MaximumZoomConstrain']"
        public unsafe global::Java.Lang.IComparable MaximumZoomConstrain {
            // Upper zoom limit held as a Java Comparable; null is allowed at the JNI level.
            [Register ("getMaximumZoomConstrain", "()Ljava/lang/Comparable;", "GetGetMaximumZoomConstrainHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMaximumZoomConstrain.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMaximumZoomConstrain", "(Ljava/lang/Comparable;)V", "GetSetMaximumZoomConstrain_Ljava_lang_Comparable_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMaximumZoomConstrain.(Ljava/lang/Comparable;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MinimalZoomConstrain']"
        public unsafe global::Java.Lang.IComparable MinimalZoomConstrain {
            // Lower zoom limit, the Comparable counterpart of MaximumZoomConstrain.
            [Register ("getMinimalZoomConstrain", "()Ljava/lang/Comparable;", "GetGetMinimalZoomConstrainHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMinimalZoomConstrain.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMinimalZoomConstrain", "(Ljava/lang/Comparable;)V", "GetSetMinimalZoomConstrain_Ljava_lang_Comparable_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinimalZoomConstrain.(Ljava/lang/Comparable;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MinorDelta']"
        public unsafe global::Java.Lang.IComparable MinorDelta {
            // MinorDelta, a Comparable like MajorDelta, set and read nonvirtually.
            [Register ("getMinorDelta", "()Ljava/lang/Comparable;", "GetGetMinorDeltaHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMinorDelta.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMinorDelta", "(Ljava/lang/Comparable;)V", "GetSetMinorDelta_Ljava_lang_Comparable_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinorDelta.(Ljava/lang/Comparable;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MinorGridLineStyle']"
        public unsafe global::SciChart.Drawing.Common.PenStyle MinorGridLineStyle {
            // PenStyle for minor grid lines.
            [Register ("getMinorGridLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetMinorGridLineStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMinorGridLineStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMinorGridLineStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetMinorGridLineStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinorGridLineStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MinorTickLineLength']"
        public unsafe float MinorTickLineLength {
            // Float minor tick length with the same "()F" and "(F)V" shape as MajorTickLineLength.
            [Register ("getMinorTickLineLength", "()F", "GetGetMinorTickLineLengthHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMinorTickLineLength.()F", this, null);
            }
            [Register ("setMinorTickLineLength", "(F)V", "GetSetMinorTickLineLength_FHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinorTickLineLength.(F)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MinorTickLineStyle']"
        public unsafe global::SciChart.Drawing.Common.PenStyle MinorTickLineStyle {
            // PenStyle for minor ticks.
            [Register ("getMinorTickLineStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetMinorTickLineStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMinorTickLineStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMinorTickLineStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetMinorTickLineStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinorTickLineStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='MinorsPerMajor']"
        public unsafe int MinorsPerMajor {
            // int property read through "()I" and written through "(I)V"; values pass unchecked.
            [Register ("getMinorsPerMajor", "()I", "GetGetMinorsPerMajorHandler")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinorsPerMajor.()I", this, null);
            }
            [Register ("setMinorsPerMajor", "(I)V", "GetSetMinorsPerMajor_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinorsPerMajor.(I)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='Services']"
        public unsafe global::SciChart.Core.IServiceContainer Services {
            // Read-only IServiceContainer; the wrapper takes over the returned local reference and
            // may be null.
            [Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getServices.()Lcom/scichart/core/IServiceContainer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='TextFormatting']"
        public unsafe string TextFormatting {
            // String property; the getter copies the Java string and frees its local reference.
            [Register ("getTextFormatting", "()Ljava/lang/String;", "GetGetTextFormattingHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextFormatting.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTextFormatting", "(Ljava/lang/String;)V", "GetSetTextFormatting_Ljava_lang_String_Handler")]
            set {
				// New local Java string for value, owned by this setter until the finally block.
				IntPtr native_value  = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextFormatting.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the string reference after setTextFormatting returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='TickCoordinatesProvider']"
        public unsafe global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider TickCoordinatesProvider {
            // ITickCoordinatesProvider wrapper passed by handle.
            [Register ("getTickCoordinatesProvider", "()Lcom/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider;", "GetGetTickCoordinatesProviderHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTickCoordinatesProvider.()Lcom/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTickCoordinatesProvider", "(Lcom/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider;)V", "GetSetTickCoordinatesProvider_Lcom_scichart_charting_numerics_tickCoordinatesProviders_ITickCoordinatesProvider_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual setTickCoordinatesProvider; null is sent as Java null.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTickCoordinatesProvider.(Lcom/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='TickLabelStyle']"
        public unsafe global::SciChart.Drawing.Common.FontStyle TickLabelStyle {
            // FontStyle for tick labels, read and written by handle.
            [Register ("getTickLabelStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetTickLabelStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTickLabelStyle.()Lcom/scichart/drawing/common/FontStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTickLabelStyle", "(Lcom/scichart/drawing/common/FontStyle;)V", "GetSetTickLabelStyle_Lcom_scichart_drawing_common_FontStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTickLabelStyle.(Lcom/scichart/drawing/common/FontStyle;)V", this, __args);
            }
        }
        
        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='TickProvider']"
        public unsafe global::SciChart.Charting.Numerics.TickProviders.ITickProvider TickProvider {
            // ITickProvider wrapper, passed by handle like the tick coordinates provider.
            [Register ("getTickProvider", "()Lcom/scichart/charting/numerics/tickProviders/ITickProvider;", "GetGetTickProviderHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickProviders.ITickProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTickProvider.()Lcom/scichart/charting/numerics/tickProviders/ITickProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTickProvider", "(Lcom/scichart/charting/numerics/tickProviders/ITickProvider;)V", "GetSetTickProvider_Lcom_scichart_charting_numerics_tickProviders_ITickProvider_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual setTickProvider with the provider's handle, or Java null.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTickProvider.(Lcom/scichart/charting/numerics/tickProviders/ITickProvider;)V", this, __args);
            }
        }

        // Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/property[@name='TitleStyle']"
        public unsafe global::SciChart.Drawing.Common.FontStyle TitleStyle {
            // FontStyle for the title, with the same handle passing as TickLabelStyle.
            [Register ("getTitleStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetTitleStyleHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTitleStyle.()Lcom/scichart/drawing/common/FontStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTitleStyle", "(Lcom/scichart/drawing/common/FontStyle;)V", "GetSetTitleStyle_Lcom_scichart_drawing_common_FontStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Nonvirtual setTitleStyle; the Java object keeps whatever reference it stores, so
                // the C# wrapper may be dropped afterwards.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTitleStyle.(Lcom/scichart/drawing/common/FontStyle;)V", this, __args);
            }
        }
    }
}
