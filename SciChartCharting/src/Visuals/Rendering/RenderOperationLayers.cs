using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core.Framework;
using SciChart.Core.Common;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.Rendering {

	/// <summary>
	///  Render operation batching layers
	///  </summary>
	/// <java-name>
	/// com/scichart/charting/visuals/rendering/RenderOperationLayers
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/RenderOperationLayers", DoNotGenerateAcw=true)]
	public sealed class RenderOperationLayers : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Drawing.Common.IDrawable {

		/// <summary>
		///  The axis banding layer
		///  </summary>
		/// <java-name>
		/// AXIS_BANDS
		/// </java-name>
		[global::Android.Runtime.Register ("AXIS_BANDS")]
		public const int AxisBands = (int) 0;

		/// <summary>
		///  The major gridlines layer
		///  </summary>
		/// <java-name>
		/// AXIS_MAJOR_GRID_LINES
		/// </java-name>
		[global::Android.Runtime.Register ("AXIS_MAJOR_GRID_LINES")]
		public const int AxisMajorGridLines = (int) 2;

		/// <summary>
		///  The minor gridlines layer
		///  </summary>
		/// <java-name>
		/// AXIS_MINOR_GRID_LINES
		/// </java-name>
		[global::Android.Runtime.Register ("AXIS_MINOR_GRID_LINES")]
		public const int AxisMinorGridLines = (int) 1;

		/// <summary>
		///  The main renderable series layer
		///  </summary>
		/// <java-name>
		/// RENDERABLE_SERIES
		/// </java-name>
		[global::Android.Runtime.Register ("RENDERABLE_SERIES")]
		public const int RenderableSeries = (int) 3;

		/// <summary>
		/// Hides the base member with this class's own Java class handle, so lookups resolve
		/// against this class and not the base type.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// reference it is given.
		/// </summary>
		internal RenderOperationLayers (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers']/constructor[@name='RenderOperationLayers' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenderOperationLayers ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound, so creating it
			// again is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes three steps in a fixed order: allocate the Java object, bind its
			// handle to this wrapper (taking over the local reference), then run the Java
			// no-argument constructor. This binds the wrapper to the object before its Java
			// constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "")]
		public override unsafe void Dispose ()
		{
			// Forwards to the Java dispose() method; __id is the name-and-signature key that
			// _members uses to find and cache the method.
			const string __id = "dispose.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Lcom/scichart/charting/visuals/rendering/RenderOperationLayers$RenderOperationLayer;", "")]
		public unsafe global::SciChart.Charting.Visuals.Rendering.RenderOperationLayers.RenderOperationLayer Get (int layerId)
		{
			// In the return type, "$" marks the nested Java class RenderOperationLayer.
			const string __id = "get.(I)Lcom/scichart/charting/visuals/rendering/RenderOperationLayers$RenderOperationLayer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a Java int; callers normally use one of the layer constants declared
			// above.
			__args [0] = new JniArgumentValue (layerId);
			// The returned local reference is transferred to the wrapper, which becomes
			// responsible for freeing it.
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.RenderOperationLayers.RenderOperationLayer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D']]"
		[global::Android.Runtime.Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V", "")]
		public unsafe void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager)
		{
			const string __id = "onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V";
			// A null argument is sent as a zero handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps both managed wrappers, and with them their Java references, alive until the
			// Java call has returned, since only raw handles were passed.
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (assetManager);
		}

		/// <summary>
		/// Shared static table holding the Java class and its cached method and constructor IDs;
		/// `new` hides the base class's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/rendering/RenderOperationLayers", typeof (RenderOperationLayers));

		/// <java-name>
		/// com/scichart/charting/visuals/rendering/RenderOperationLayers$RenderOperationLayer
		/// </java-name>
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/RenderOperationLayers$RenderOperationLayer", DoNotGenerateAcw=true)]
		public sealed class RenderOperationLayer : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Drawing.Common.IDrawable {
			/// <summary>
			/// Hides the base member; it resolves through the nested class's own _members table,
			/// whose Java name uses "$".
			/// </summary>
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

			/// <summary>
			/// Used when an existing Java layer object is wrapped, for example by Get.
			/// </summary>
			internal RenderOperationLayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers.RenderOperationLayer']/constructor[@name='RenderOperationLayers.RenderOperationLayer' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe RenderOperationLayer ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if a handle is already bound, as in the outer class constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Same order as the outer constructor: allocate the object, bind its handle, then
				// run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers.RenderOperationLayer']/method[@name='dispose' and count(parameter)=0]"
			[global::Android.Runtime.Register ("dispose", "()V", "")]
			public override unsafe void Dispose ()
			{
				const string __id = "dispose.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers.RenderOperationLayer']/method[@name='enqueue' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Action2']]"
			[global::Android.Runtime.Register ("enqueue", "(Lcom/scichart/core/common/Action2;)V", "")]
			public unsafe void Enqueue (global::SciChart.Core.Common.IAction2 operation)
			{
				const string __id = "enqueue.(Lcom/scichart/core/common/Action2;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The action is passed only as its handle; a null action becomes Java null.
				__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the action's wrapper alive until enqueue returns, because Java holds only
				// the handle during the call.
				global::System.GC.KeepAlive (operation);
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderOperationLayers.RenderOperationLayer']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D']]"
			[global::Android.Runtime.Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V", "")]
			public unsafe void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager)
			{
				const string __id = "onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same argument handling as the outer OnDraw: null becomes a zero handle, and both
				// wrappers are kept alive until the call returns.
				__args [0] = new JniArgumentValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (renderContext);
				global::System.GC.KeepAlive (assetManager);
			}

			/// <summary>
			/// Table for the nested Java class, kept separate from the outer class's _members so
			/// method IDs are cached per class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/rendering/RenderOperationLayers$RenderOperationLayer", typeof (RenderOperationLayer));
		}
	}
}
