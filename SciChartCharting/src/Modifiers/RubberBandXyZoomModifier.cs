/*
 * Exposes the Java RubberBandXyZoomModifier class to C#, with every property read or written by
 * calling a Java getter or setter on the object this wrapper holds by handle. The static _members
 * table maps keys such as "getIsAnimated.()Z" to cached Java method IDs, and the property
 * accessors pass their arguments to it through small stack buffers. The public constructor creates
 * the Java object and binds it to the wrapper, while the protected one wraps an object that Java
 * already made. No value is checked or stored on the C# side: each get asks Java again, and each
 * set hands the value straight over.
 */
using System;
using Android.Runtime;
using System.CodeDom.Compiler;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/RubberBandXyZoomModifier", DoNotGenerateAcw=true)]
	public class RubberBandXyZoomModifier : global::SciChart.Charting.Modifiers.TouchModifierBase {

		/// <summary>
		/// JNI handle of this Java class, read through _members; it hides the inherited class_ref
		/// so this type's class is returned rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding stops
		/// at; the interop layer compares them with the runtime type to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected RubberBandXyZoomModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/constructor[@name='RubberBandXyZoomModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RubberBandXyZoomModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set Handle means the Java side built the object and the runtime activated
			// this peer for it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance picks the Java class from GetType(); for a managed subclass
				// the Java constructor runs only in FinishCreateInstance, after SetHandle has
				// bound the peer, so Java callbacks during construction can reach it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The local reference becomes the wrapper's own and the local one is freed, so the
				// object stays valid beyond the current JNI frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='getIsAnimated' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='setIsAnimated' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool IsAnimated {
			[Register ("getIsAnimated", "()Z", "GetGetIsAnimatedHandler")]
			get {
				const string __id = "getIsAnimated.()Z";
				// The key is the Java method name, a dot and its JNI signature, where ()Z means no
				// arguments and a boolean result; the call goes directly to this class's Java
				// method, not to a Java override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setIsAnimated", "(Z)V", "GetSetIsAnimated_ZHandler")]
			set {
				const string __id = "setIsAnimated.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI jboolean, so assigning true sends 1 and false sends
				// 0 to setIsAnimated.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='getIsXAxisOnly' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='setIsXAxisOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool IsXAxisOnly {
			[Register ("getIsXAxisOnly", "()Z", "GetGetIsXAxisOnlyHandler")]
			get {
				const string __id = "getIsXAxisOnly.()Z";
				// Each read asks Java again, so a value changed on the Java side shows up here at
				// once.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setIsXAxisOnly", "(Z)V", "GetSetIsXAxisOnly_ZHandler")]
			set {
				const string __id = "setIsXAxisOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='getMinDragSensitivity' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='setMinDragSensitivity' and count(parameter)=1 and parameter[1][@type='double']]"
		public unsafe double MinDragSensitivity {
			[Register ("getMinDragSensitivity", "()D", "GetGetMinDragSensitivityHandler")]
			get {
				const string __id = "getMinDragSensitivity.()D";
				// The D in the signature marks a Java double, which maps to a C# double with no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMinDragSensitivity", "(D)V", "GetSetMinDragSensitivity_DHandler")]
			set {
				const string __id = "setMinDragSensitivity.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed unchanged, so assigning 2.5 sends 2.5 to
				// setMinDragSensitivity; the C# side rejects nothing, negative or NaN values
				// included.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='getRubberBandFillStyle' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='setRubberBandFillStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.BrushStyle']]"
		public unsafe global::SciChart.Drawing.Common.BrushStyle RubberBandFillStyle {
			[Register ("getRubberBandFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetRubberBandFillStyleHandler")]
			get {
				const string __id = "getRubberBandFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference, reusing a BrushStyle wrapper
				// already bound to that Java object and returning null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRubberBandFillStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetRubberBandFillStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
			set {
				const string __id = "setRubberBandFillStyle.(Lcom/scichart/drawing/common/BrushStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent as a Java null; otherwise the cast to Java.Lang.Object
				// gives access to the handle of the Java object behind the style.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				// Keeps the style wrapper reachable until the Java setter returns, so its
				// finalizer cannot free the reference still in use in the argument buffer.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='getRubberBandStrokeStyle' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='setRubberBandStrokeStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
		public unsafe global::SciChart.Drawing.Common.PenStyle RubberBandStrokeStyle {
			[Register ("getRubberBandStrokeStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetRubberBandStrokeStyleHandler")]
			get {
				const string __id = "getRubberBandStrokeStyle.()Lcom/scichart/drawing/common/PenStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The PenStyle is wrapped in the same way as the fill style, with null for a null
				// Java result.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRubberBandStrokeStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetRubberBandStrokeStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				const string __id = "setRubberBandStrokeStyle.(Lcom/scichart/drawing/common/PenStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null PenStyle reaches Java as null; after this call the Java object holds its
				// own reference, and the C# wrapper is only kept alive through KeepAlive until the
				// call ends.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='getZoomExtentsY' and count(parameter)=0]"
		// Metadata.xml XPath property reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='RubberBandXyZoomModifier']/method[@name='setZoomExtentsY' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool ZoomExtentsY {
			[Register ("getZoomExtentsY", "()Z", "GetGetZoomExtentsYHandler")]
			get {
				const string __id = "getZoomExtentsY.()Z";
				// Read like the other boolean properties, with ()Z as the signature and the getter
				// called directly on this class's Java method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setZoomExtentsY", "(Z)V", "GetSetZoomExtentsY_ZHandler")]
			set {
				const string __id = "setZoomExtentsY.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean goes through a one-slot stack buffer, so ZoomExtentsY = true sends
				// jboolean 1 to setZoomExtentsY.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Created once for the type; the creating constructor and every property above look up and
		/// cache their Java method IDs through this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/RubberBandXyZoomModifier", typeof (RubberBandXyZoomModifier));

	}
}
