using System;

using Android.Runtime;

using Java.Interop;

namespace SciChart.Core.Framework {
	/// <summary>
	///   <para>Suspends update. If there is target  and resumeTargetOnClose is true, Target will be resumed when this object is closed </para>
	/// </summary>
	/// <java-name>
	///   com/scichart/core/framework/IUpdateSuspender
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/core/framework/IUpdateSuspender", "", "SciChart.Core.Framework.IUpdateSuspenderInvoker")]
	public partial interface IUpdateSuspender : global::SciChart.Core.Framework.IDisposable {
		/// <summary>
		/// Bound to the Java method isSuspended, without the get prefix used by
		/// ISuspendable.IsSuspended.
		/// </summary>
		bool IsSuspended {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='IUpdateSuspender']/method[@name='isSuspended' and count(parameter)=0]"
			[Register ("isSuspended", "()Z", "GetIsSuspendedHandler:SciChart.Core.Framework.IUpdateSuspenderInvoker, SciChart.Android.Core")] get;
		}

		/// <summary>
		/// Settable, unlike IsSuspended, so it can be changed before the suspender is disposed to
		/// decide whether its target is resumed then. Getter and setter are bound to separate Java
		/// methods, getResumeTargetOnClose and setResumeTargetOnClose.
		/// </summary>
		bool ResumeTargetOnClose {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='IUpdateSuspender']/method[@name='getResumeTargetOnClose' and count(parameter)=0]"
			[Register ("getResumeTargetOnClose", "()Z", "GetGetResumeTargetOnCloseHandler:SciChart.Core.Framework.IUpdateSuspenderInvoker, SciChart.Android.Core")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='IUpdateSuspender']/method[@name='setResumeTargetOnClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setResumeTargetOnClose", "(Z)V", "GetSetResumeTargetOnClose_ZHandler:SciChart.Core.Framework.IUpdateSuspenderInvoker, SciChart.Android.Core")] set;
		}

	}
}
