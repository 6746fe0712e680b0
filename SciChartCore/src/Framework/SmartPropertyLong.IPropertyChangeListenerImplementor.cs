/*
 * Adapts a .NET EventHandler to the Java long listener. Constructing it creates the Java peer of
 * the registered class. Each onPropertyChanged call from Java raises Handler with the stored
 * sender and a PropertyChangeEventArgs.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace SciChart.Core.Framework {
	partial class SmartPropertyLong {
		[Register ("mono/com/scichart/core/framework/SmartPropertyLong_IPropertyChangeListenerImplementor")]
		internal sealed partial class IPropertyChangeListenerImplementor : global::Java.Lang.Object, IPropertyChangeListener {

			object sender;

			public IPropertyChangeListenerImplementor (object sender): base (JNIEnv.StartCreateInstance ("mono/com/scichart/core/framework/SmartPropertyLong_IPropertyChangeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<PropertyChangeEventArgs> Handler;

			public void OnPropertyChanged (long oldValue, long newValue)
			{
				// Local copy, so a handler detached between the check and the call is not invoked
				// as null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new PropertyChangeEventArgs (oldValue, newValue));
			}
			/// <summary>
			/// True when Handler is null, meaning the listener has nothing to forward.
			/// </summary>
			internal static bool __IsEmpty (IPropertyChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
