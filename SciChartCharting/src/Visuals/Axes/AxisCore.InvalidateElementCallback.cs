/*
 * Wraps the Java nested class AxisCore$InvalidateElementCallback as a sealed C# listener that can
 * receive old and new values for boolean, double, float, int and object properties. Each
 * OnPropertyChanged overload packs its two values into a two-slot stack array and forwards them
 * through the shared _members table to the Java onPropertyChanged method with the matching JNI
 * signature, so all handling of a change runs on the Java side. Instances are only built around an
 * existing Java object through the handle constructor, and DoNotGenerateAcw means no Java callable
 * wrapper is produced for this type.
 */
namespace SciChart.Charting.Visuals.Axes
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    public abstract partial class AxisCore : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IAxisCore {
    	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore.InvalidateElementCallback']"
    	[global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/axes/AxisCore$InvalidateElementCallback", DoNotGenerateAcw=true)]
    	protected internal sealed class InvalidateElementCallback : global::Java.Lang.Object, global::SciChart.Core.Framework.SmartProperty.IPropertyChangeListener, global::SciChart.Core.Framework.SmartPropertyBoolean.IPropertyChangeListener, global::SciChart.Core.Framework.SmartPropertyDouble.IPropertyChangeListener, global::SciChart.Core.Framework.SmartPropertyFloat.IPropertyChangeListener, global::SciChart.Core.Framework.SmartPropertyInteger.IPropertyChangeListener {

    		/// <summary>
    		/// Peer table for this nested class, keyed by its JNI class name. The five overloads
    		/// look up their Java methods here by "name.signature" keys such as
    		/// "onPropertyChanged.(DD)V". The `new` modifier hides the outer AxisCore table of the
    		/// same name, so lookups resolve against AxisCore$InvalidateElementCallback.
    		/// </summary>
    		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisCore$InvalidateElementCallback", typeof (InvalidateElementCallback));

    		internal static new IntPtr class_ref {
    			get { return _members.JniPeerType.PeerReference.Handle; }
    		}

    		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    			get { return _members; }
    		}

    		protected override IntPtr ThresholdClass {
    			get { return _members.JniPeerType.PeerReference.Handle; }
    		}

    		protected override global::System.Type ThresholdType {
    			get { return _members.ManagedPeerType; }
    		}

    		/// <summary>
    		/// Used by the binding runtime when a Java object of this class crosses into C#.
    		/// transfer says whether this wrapper takes over the incoming reference or leaves it
    		/// with the caller.
    		/// </summary>
    		internal InvalidateElementCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    		{
    		}

    		[Register ("onPropertyChanged", "(ZZ)V", "")]
    		public unsafe void OnPropertyChanged (bool oldValue, bool newValue)
    		{
    			const string __id = "onPropertyChanged.(ZZ)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (oldValue);
    			__args [1] = new JniArgumentValue (newValue);
    			// Always a virtual JNI call on this object's handle. In "(ZZ)V" each Z is one Java
    			// boolean and V is the void return.
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    		}

    		[Register ("onPropertyChanged", "(DD)V", "")]
    		public unsafe void OnPropertyChanged (double oldValue, double newValue)
    		{
    			const string __id = "onPropertyChanged.(DD)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (oldValue);
    			__args [1] = new JniArgumentValue (newValue);
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    		}

    		[Register ("onPropertyChanged", "(FF)V", "")]
    		public unsafe void OnPropertyChanged (float oldValue, float newValue)
    		{
    			const string __id = "onPropertyChanged.(FF)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (oldValue);
    			__args [1] = new JniArgumentValue (newValue);
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    		}

    		[Register ("onPropertyChanged", "(II)V", "")]
    		public unsafe void OnPropertyChanged (int oldValue, int newValue)
    		{
    			const string __id = "onPropertyChanged.(II)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (oldValue);
    			__args [1] = new JniArgumentValue (newValue);
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    		}

    		[Register ("onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
    		public unsafe void OnPropertyChanged (global::Java.Lang.Object oldValue, global::Java.Lang.Object newValue)
    		{
    			const string __id = "onPropertyChanged.(Ljava/lang/Object;Ljava/lang/Object;)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			// A null value is sent as a zero handle, which Java receives as null.
    			__args [0] = new JniArgumentValue ((oldValue == null) ? IntPtr.Zero : oldValue.Handle);
    			__args [1] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : newValue.Handle);
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    			// Keeps both managed wrappers reachable until the JNI call has returned, so their
    			// Java references cannot be released while Java is still reading them.
    			GC.KeepAlive (oldValue);
    			GC.KeepAlive (newValue);
    		}
    	}
    }
}
