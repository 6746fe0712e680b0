/*
 * Wraps a Java PenStyle object whose concrete class has no managed binding, forwarding the
 * abstract color getter to Java through a shared member table.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Common {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/drawing/common/PenStyle", DoNotGenerateAcw=true)]
	internal class PenStyleInvoker : global::SciChart.Drawing.Common.PenStyle {
		public PenStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Caches Java method lookups for the PenStyle class; the overrides below return it so
		/// base-class calls resolve against this class.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/scichart/drawing/common/PenStyle", typeof (PenStyleInvoker));

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int Color {
			// Metadata.xml XPath method reference: path="/android-members/method[@abstract='true'][return/@type='int'][@name='getColor'][count(parameter) = 0]"
			[global::Android.Runtime.RegisterAttribute ("getColor", "()I", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()I";
				// Looks up getColor by its JNI signature and calls it on the wrapped Java object,
				// so the Java subclass's implementation supplies the value.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
