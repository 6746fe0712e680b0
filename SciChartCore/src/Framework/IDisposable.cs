using System;

using Android.Runtime;

using Java.Interop;

namespace SciChart.Core.Framework {
	/// <summary>
	///   <para>Interface for all objects that need manual disposal in order to avoid memory leaks</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/core/framework/IDisposable", "", "SciChart.Core.Framework.IDisposableInvoker")]
	public partial interface IDisposable : global::System.IDisposable, global::Java.Lang.IAutoCloseable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/interface[@name='IDisposable']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:SciChart.Core.Framework.IDisposableInvoker, SciChart.Android.Core")]
		new void Dispose ();

	}
}
