using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/IDrawable", "", "SciChart.Drawing.Common.IDrawableInvoker")]
	public partial interface IDrawable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/IPathColor", "", "SciChart.Drawing.Common.IPathColorInvoker")]
	public partial interface IPathColor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
