/*
 * Wraps the Java nested class AxisCore$RedrawElementCallback as a sealed C# listener that only
 * takes boolean and object property changes. Each overload forwards its old and new value to the
 * Java onPropertyChanged method with the same signature through the peer table defined here, so
 * the reaction to a change is decided in Java.
 */
namespace SciChart.Charting.Visuals.Axes
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    public abstract partial class AxisCore : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IAxisCore {
    	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore.RedrawElementCallback']"
    	[global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/axes/AxisCore$RedrawElementCallback", DoNotGenerateAcw=true)]
    	protected internal sealed class RedrawElementCallback : global::Java.Lang.Object, global::SciChart.Core.Framework.SmartProperty.IPropertyChangeListener, global::SciChart.Core.Framework.SmartPropertyBoolean.IPropertyChangeListener {

    		/// <summary>
    		/// Separate peer table for this nested class. `new` hides AxisCore._members, so method
    		/// lookups go to AxisCore$RedrawElementCallback and not to the outer class.
    		/// </summary>
    		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisCore$RedrawElementCallback", typeof (RedrawElementCallback));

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

    		internal RedrawElementCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    		{
    		}

    		[Register ("onPropertyChanged", "(ZZ)V", "")]
    		public unsafe void OnPropertyChanged (bool oldValue, bool newValue)
    		{
    			const string __id = "onPropertyChanged.(ZZ)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue (oldValue);
    			__args [1] = new JniArgumentValue (newValue);
    			// Virtual JNI dispatch; "(ZZ)V" takes two Java booleans and returns nothing.
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    		}

    		[Register ("onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
    		public unsafe void OnPropertyChanged (global::Java.Lang.Object oldValue, global::Java.Lang.Object newValue)
    		{
    			const string __id = "onPropertyChanged.(Ljava/lang/Object;Ljava/lang/Object;)V";
    			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    			__args [0] = new JniArgumentValue ((oldValue == null) ? IntPtr.Zero : oldValue.Handle);
    			__args [1] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : newValue.Handle);
    			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    			// Holds oldValue and newValue reachable past the call, so a collection in mid-call
    			// cannot free the references Java is reading.
    			GC.KeepAlive (oldValue);
    			GC.KeepAlive (newValue);
    		}
    	}
    }
}
