using Android.Runtime;

using Java.Interop;

using System;

namespace SciChart.Core.Framework {
	/// <summary>
	///   <para>Interface for all objects that updates can be suspended on, via calling <c> com.scichart.core.framework.ISuspendable#decrementSuspend() </c>
	///   </para>
	/// </summary>
	/// <java-name>
	///   com/scichart/core/framework/ISuspendable
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/core/framework/ISuspendable", "", "SciChart.Core.Framework.ISuspendableInvoker")]
	public partial interface ISuspendable : IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read-only here: the state is changed only through SuspendUpdates, ResumeUpdates and
		/// DecrementSuspend. The getter is bound to the Java method getIsSuspended, not the
		/// isSuspended used by IUpdateSuspender, so the two Register names must stay distinct when
		/// either binding is edited.
		/// </summary>
		bool IsSuspended {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='ISuspendable']/method[@name='getIsSuspended' and count(parameter)=0]"
			[Register ("getIsSuspended", "()Z", "GetGetIsSuspendedHandler:SciChart.Core.Framework.ISuspendableInvoker, SciChart.Android.Core")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='ISuspendable']/method[@name='decrementSuspend' and count(parameter)=0]"
		[Register ("decrementSuspend", "()V", "GetDecrementSuspendHandler:SciChart.Core.Framework.ISuspendableInvoker, SciChart.Android.Core")]
		void DecrementSuspend ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='ISuspendable']/method[@name='resumeUpdates' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IUpdateSuspender']]"
		[Register ("resumeUpdates", "(Lcom/scichart/core/framework/IUpdateSuspender;)V", "GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler:SciChart.Core.Framework.ISuspendableInvoker, SciChart.Android.Core")]
		void ResumeUpdates (global::SciChart.Core.Framework.IUpdateSuspender suspender);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='ISuspendable']/method[@name='suspendUpdates' and count(parameter)=0]"
		[Register ("suspendUpdates", "()Lcom/scichart/core/framework/IUpdateSuspender;", "GetSuspendUpdatesHandler:SciChart.Core.Framework.ISuspendableInvoker, SciChart.Android.Core")]
		global::SciChart.Core.Framework.IUpdateSuspender SuspendUpdates ();

	}
}
