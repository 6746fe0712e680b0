/*
 * Binds a Java touch-package interface for objects that receive motion events and also report a
 * group string, a hit-testable source and a boolean point query against another hit-testable. It
 * extends IReceiveMotionEvents, so every implementer also carries that interface's flags, name and
 * touch callbacks. Each Register attribute maps a member to its Java method and JNI signature; the
 * point query's signature ends in Z, so it returns a Java boolean.
 */
#pragma warning disable 1591

namespace SciChart.Core.Utility.Touch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEventGroup']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/IReceiveMotionEventGroup", "", "SciChart.Core.Utility.Touch.IReceiveMotionEventGroupInvoker")]
	public interface IReceiveMotionEventGroup : global::SciChart.Core.Utility.Touch.IReceiveMotionEvents, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEventGroup']/method[@name='getEventsSource' and count(parameter)=0]"
		global::SciChart.Core.Framework.IHitTestable EventsSource {
			// The JNI signature takes no arguments and returns an IHitTestable; the connector
			// string names the handler method, then the Invoker type and the assembly that bridge
			// the Java call.
			[global::Android.Runtime.Register ("getEventsSource", "()Lcom/scichart/core/framework/IHitTestable;", "GetGetEventsSourceHandler:SciChart.Core.Utility.Touch.IReceiveMotionEventGroupInvoker, SciChart.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEventGroup']/method[@name='getMotionEventGroup' and count(parameter)=0]"
		string MotionEventGroup {
			// Only a getter is registered, mapped to getMotionEventGroup, so the group string can
			// be read but not set through this interface.
			[global::Android.Runtime.Register ("getMotionEventGroup", "()Ljava/lang/String;", "GetGetMotionEventGroupHandler:SciChart.Core.Utility.Touch.IReceiveMotionEventGroupInvoker, SciChart.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IReceiveMotionEventGroup']/method[@name='getPointRelativeTo' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='com.scichart.core.framework.IHitTestable']]"
		[global::Android.Runtime.Register ("getPointRelativeTo", "(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", "GetGetPointRelativeTo_Landroid_graphics_PointF_Lcom_scichart_core_framework_IHitTestable_Handler:SciChart.Core.Utility.Touch.IReceiveMotionEventGroupInvoker, SciChart.Android.Core")]
		bool GetPointRelativeTo (global::Android.Graphics.PointF point, global::SciChart.Core.Framework.IHitTestable relativeTo);

	}
}
#pragma warning restore 1591
