/*
 * Binds a Java interface for objects that take touch and generic motion input as
 * ModifierTouchEventArgs, pairing those two void callbacks with read-only flags and a name. Each
 * member's Register attribute maps it to the Java method and JNI signature, with handlers looked
 * up on IReceiveMotionEventsInvoker in the SciChart.Android.Core assembly.
 * IReceiveMotionEventGroup builds on this interface, and both extend IJavaObject and IDisposable.
 * Warning 1591 is silenced because these members carry no XML docs.
 */
#pragma warning disable 1591

namespace SciChart.Core.Utility.Touch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEvents']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/IReceiveMotionEvents", "", "SciChart.Core.Utility.Touch.IReceiveMotionEventsInvoker")]
	public interface IReceiveMotionEvents : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEvents']/method[@name='getIsEnabled' and count(parameter)=0]"
		bool IsEnabled {
			// Only the getter is bound; in JNI form "()Z" means no arguments and a Java boolean
			// result, which reaches callers as a C# bool.
			[global::Android.Runtime.Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler:SciChart.Core.Utility.Touch.IReceiveMotionEventsInvoker, SciChart.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEvents']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// Bound to getName with the signature ()Ljava/lang/String;, so the Java string result
			// is returned to callers as a .NET string.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:SciChart.Core.Utility.Touch.IReceiveMotionEventsInvoker, SciChart.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEvents']/method[@name='getReceiveHandledEvents' and count(parameter)=0]"
		bool ReceiveHandledEvents {
			// Mapped to getReceiveHandledEvents, another no-argument boolean getter; the interface
			// declares no setter, so callers can only read this flag.
			[global::Android.Runtime.Register ("getReceiveHandledEvents", "()Z", "GetGetReceiveHandledEventsHandler:SciChart.Core.Utility.Touch.IReceiveMotionEventsInvoker, SciChart.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEvents']/method[@name='onGenericMotion' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[global::Android.Runtime.Register ("onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler:SciChart.Core.Utility.Touch.IReceiveMotionEventsInvoker, SciChart.Android.Core")]
		void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEvents']/method[@name='onTouch' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[global::Android.Runtime.Register ("onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler:SciChart.Core.Utility.Touch.IReceiveMotionEventsInvoker, SciChart.Android.Core")]
		void OnTouch (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args);

	}
}
#pragma warning restore 1591
