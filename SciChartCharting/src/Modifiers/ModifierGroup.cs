/*
 * Wraps the Java ModifierGroup so C# code can build a group of chart modifiers and reach its
 * children, its events source and its motion event group. The constructors create the Java object
 * first and then attach its handle. Properties and methods then marshal their arguments to JNI and
 * call the matching Java member. Only EventsSource is virtual: Java can call back into
 * n_GetEventsSource through the cached delegate, so a managed override is honoured from both
 * sides. The other members are called nonvirtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers {
	/// <summary>
	/// A <see cref="SciChart.Charting.Modifiers.ChartModifierBase"/> which responds to combined Chart Modifier events and forwards them to child modifiers.
	/// </summary>
	[Register ("com/scichart/charting/modifiers/ModifierGroup", DoNotGenerateAcw=true)]
	public class ModifierGroup : global::SciChart.Charting.Modifiers.ChartModifierBase, SciChart.Core.Utility.Touch.IReceiveMotionEventGroup {
		/// <summary>
		/// Caches the Java class and method IDs used by every call in this type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/ModifierGroup", typeof (ModifierGroup));

		/// <summary>
		/// Built on first request by GetGetEventsSourceHandler and reused afterwards.
		/// </summary>
		static Delegate cb_getEventsSource;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Used to wrap a Java object that already exists instead of creating a new one.
		/// </summary>
		protected ModifierGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ModifierGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached, so the constructor
			// returns rather than creating a second peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java class. The local
			// reference is handed to SetHandle before FinishCreateInstance runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "([Lcom/scichart/charting/modifiers/IChartModifier;)V", "")]
		public unsafe ModifierGroup (params IChartModifier[] childModifiers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([Lcom/scichart/charting/modifiers/IChartModifier;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The params array is copied into a new Java array, which the Java constructor
			// receives.
			IntPtr native_childModifiers = JNIEnv.NewArray<IChartModifier> (childModifiers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_childModifiers);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// When childModifiers is null, this cleanup is skipped. Otherwise any element
				// changes made on the Java side are copied back into the managed array, and the
				// local array reference is freed, even if construction threw.
				if (childModifiers != null) {
					JNIEnv.CopyArray<IChartModifier> (native_childModifiers, childModifiers);
					JNIEnv.DeleteLocalRef (native_childModifiers);
					GC.KeepAlive (childModifiers);
				}
			}
		}

		public unsafe global::SciChart.Charting.Model.ChartModifierCollection ChildModifiers {
			[Register ("getChildModifiers", "()Lcom/scichart/charting/model/ChartModifierCollection;", "GetGetChildModifiersHandler")]
			get {
				const string __id = "getChildModifiers.()Lcom/scichart/charting/model/ChartModifierCollection;";
				// A nonvirtual call to ModifierGroup's own getChildModifiers, bypassing any Java
				// override; the returned local reference is wrapped and released.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.ChartModifierCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChildModifiers", "(Lcom/scichart/charting/model/ChartModifierCollection;)V", "GetSetChildModifiers_Lcom_scichart_charting_model_ChartModifierCollection_Handler")]
			set {
				const string __id = "setChildModifiers.(Lcom/scichart/charting/model/ChartModifierCollection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as null; the KeepAlive below holds value until the
				// call returns.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Returned to the Java registration so that Java calls to getEventsSource are routed to
		/// n_GetEventsSource.
		/// </summary>
		static Delegate GetGetEventsSourceHandler ()
		{
			if (cb_getEventsSource == null)
				cb_getEventsSource = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetEventsSource));
			return cb_getEventsSource;
		}

		/// <summary>
		/// Entry point from Java for getEventsSource. It finds the managed object without taking
		/// ownership of the handle, reads EventsSource so any managed override runs, and returns a
		/// fresh local reference to Java.
		/// </summary>
		static IntPtr n_GetEventsSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ModifierGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EventsSource);
		}

		public virtual unsafe global::SciChart.Core.Framework.IHitTestable EventsSource {
			[Register ("getEventsSource", "()Lcom/scichart/core/framework/IHitTestable;", "GetGetEventsSourceHandler")]
			get {
				const string __id = "getEventsSource.()Lcom/scichart/core/framework/IHitTestable;";
				// InvokeVirtualObjectMethod lets a Java-side override answer; TransferLocalRef
				// releases the local result once it has been wrapped.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IHitTestable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string MotionEventGroup {
			[Register ("getMotionEventGroup", "()Ljava/lang/String;", "GetGetMotionEventGroupHandler")]
			get {
				const string __id = "getMotionEventGroup.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMotionEventGroup", "(Ljava/lang/String;)V", "GetSetMotionEventGroup_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMotionEventGroup.(Ljava/lang/String;)V";
				// A new Java string is made for each set and deleted in finally, so the local
				// reference is freed even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Looks up a child by tag in Java; the tag string is marshalled and freed the same way as
		/// in the MotionEventGroup setter.
		/// </summary>
		[Register ("getChildModifierByTag", "(Ljava/lang/String;)Lcom/scichart/charting/modifiers/IChartModifier;", "")]
		public unsafe IChartModifier GetChildModifierByTag (string eventsGroupTag)
		{
			const string __id = "getChildModifierByTag.(Ljava/lang/String;)Lcom/scichart/charting/modifiers/IChartModifier;";
			IntPtr native_eventsGroupTag = JNIEnv.NewString (eventsGroupTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventsGroupTag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IChartModifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventsGroupTag);
			}
		}
	}
}
