/*
 * Forwards the adding and removing of child views to static Java helpers through JNI, with one
 * managed overload for each Java signature. Each method packs its arguments into a stack-allocated
 * JNI argument array, turning a null argument into a zero handle. It then makes the static call
 * and keeps the managed arguments alive until the call returns. The static type of the first
 * argument picks the Java method at compile time: a ViewGroup-typed value binds to the ViewGroup
 * overload, and a value typed as Java.Lang.Object binds to the Object one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/ViewGroupUtil", DoNotGenerateAcw=true)]
	public sealed class ViewGroupUtil
		: global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal ViewGroupUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ViewGroupUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewGroupUtil']/method[@name='safeAddChild' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='java.lang.Object']]"
		[Register ("safeAddChild", "(Landroid/view/ViewGroup;Ljava/lang/Object;)V", "")]
		public static unsafe void SafeAddChild (global::Android.Views.ViewGroup viewGroup, global::Java.Lang.Object child)
		{
			const string __id = "safeAddChild.(Landroid/view/ViewGroup;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cast reads Handle from the Java.Lang.Object base. A null argument becomes
			// IntPtr.Zero, so Java receives null instead of the managed side throwing on
			// null.Handle.
			__args [0] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			__args [1] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Once the handles are read, nothing else references the managed objects, so without
			// these calls the wrappers could be collected while Java still uses their handles.
			GC.KeepAlive (viewGroup);
			GC.KeepAlive (child);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewGroupUtil']/method[@name='safeAddChild' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("safeAddChild", "(Landroid/view/ViewGroup;Ljava/lang/Object;I)V", "")]
		public static unsafe void SafeAddChild (global::Android.Views.ViewGroup viewGroup, global::Java.Lang.Object child, int index)
		{
			const string __id = "safeAddChild.(Landroid/view/ViewGroup;Ljava/lang/Object;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			__args [1] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
			// The index is passed unchanged as a Java int and is not checked here.
			__args [2] = new JniArgumentValue (index);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (viewGroup);
			GC.KeepAlive (child);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewGroupUtil']/method[@name='safeAddChild' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("safeAddChild", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void SafeAddChild (global::Java.Lang.Object viewGroup, global::Java.Lang.Object child)
		{
			// Reached when the first argument's static type is Java.Lang.Object, for example a
			// ViewGroup held in an Object variable. Calling with two null literals picks the
			// ViewGroup overload instead, because ViewGroup is the more specific parameter type.
			const string __id = "safeAddChild.(Ljava/lang/Object;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : viewGroup.Handle);
			__args [1] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (viewGroup);
			GC.KeepAlive (child);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewGroupUtil']/method[@name='safeRemoveChild' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='java.lang.Object']]"
		[Register ("safeRemoveChild", "(Landroid/view/ViewGroup;Ljava/lang/Object;)V", "")]
		public static unsafe void SafeRemoveChild (global::Android.Views.ViewGroup viewGroup, global::Java.Lang.Object child)
		{
			// Mirrors the two-argument SafeAddChild that takes a ViewGroup, calling the Java
			// remove method with the same signature.
			const string __id = "safeRemoveChild.(Landroid/view/ViewGroup;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			__args [1] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (viewGroup);
			GC.KeepAlive (child);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ViewGroupUtil']/method[@name='safeRemoveChild' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("safeRemoveChild", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void SafeRemoveChild (global::Java.Lang.Object viewGroup, global::Java.Lang.Object child)
		{
			// The Object-typed counterpart of the method above, chosen by the same compile-time
			// overload rule as the Object-typed SafeAddChild.
			const string __id = "safeRemoveChild.(Ljava/lang/Object;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : viewGroup.Handle);
			__args [1] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (viewGroup);
			GC.KeepAlive (child);
		}
		/// <summary>
		/// One lookup table serves every overload. The name plus signature in each __id keeps the
		/// Java methods that share a name apart.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/ViewGroupUtil", typeof (ViewGroupUtil));
	}
}
