/*
 * Exposes the Java nested class TooltipBehavior$TooltipLayout to .NET as a managed peer that
 * derives from CanvasViewContainer. Managed code can construct one, and Java instances can be
 * wrapped when they are handed over. The static peer-members object, keyed by the JNI class name,
 * supplies the class handle and threshold values. The public constructor creates the Java object
 * through JNI and binds its handle to this wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors
{
	public partial class TooltipBehavior
	{
		[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/TooltipBehavior$TooltipLayout", DoNotGenerateAcw=true)]
		protected internal class TooltipLayout : global::SciChart.Charting.Visuals.Layout.CanvasViewContainer {
			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference instead of creating a new Java object; transfer
			/// decides whether this wrapper takes ownership of that JNI reference.
			/// </summary>
			protected TooltipLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/TooltipBehavior$TooltipLayout", typeof (global::SciChart.Charting.Modifiers.Behaviors.TooltipBehavior.TooltipLayout));

							[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe TooltipLayout (global::Android.Content.Context context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the peer was activated from the Java side, so
				// creating a second Java instance is skipped.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/content/Context;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The local reference from StartCreateInstance is adopted before
				// FinishCreateInstance runs the Java constructor, so the wrapper owns a valid
				// handle for that call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps context reachable until the JNI constructor call has finished with its
				// handle.
				GC.KeepAlive (context);
			}
		}
	}
}
