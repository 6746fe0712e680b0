/*
 * Holds per-side sizes that axis layout strategies receive in measureAxes, with an inner and an
 * outer value for each of the four sides. Each property reads or writes the Java int field
 * directly on every access, with no managed copy, so a value set on either side is seen at once by
 * the other. Clear calls the Java clear method.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using SciChart.Core.Framework;
using IDisposable = System.IDisposable;

using SciChart.Charting.LayoutManagers;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/ChartLayoutState", DoNotGenerateAcw=true)]
	public sealed class ChartLayoutState : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='DEFAULT_SIZE']"
		[Register ("DEFAULT_SIZE")]
		public const int DefaultSize = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='bottomInnerAreaSize']"
		[Register ("bottomInnerAreaSize")]
		public int BottomInnerAreaSize {
			// Reads the Java int field on every get. A value written by the Java measureAxes is
			// visible here with no refresh.
			get {
				return _members.InstanceFields.GetInt32Value ("bottomInnerAreaSize.I", this);
			}
			// Writes straight into the Java field; no managed copy exists to get out of step.
			set {
				_members.InstanceFields.SetValue ("bottomInnerAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='bottomOuterAreaSize']"
		[Register ("bottomOuterAreaSize")]
		public int BottomOuterAreaSize {
			get {
				// Same direct field access as the other sizes, here for the outer bottom area.
				return _members.InstanceFields.GetInt32Value ("bottomOuterAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bottomOuterAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='leftInnerAreaSize']"
		[Register ("leftInnerAreaSize")]
		public int LeftInnerAreaSize {
			get {
				// Left-side sizes follow the same inner and outer split as the bottom.
				return _members.InstanceFields.GetInt32Value ("leftInnerAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("leftInnerAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='leftOuterAreaSize']"
		[Register ("leftOuterAreaSize")]
		public int LeftOuterAreaSize {
			get {
				return _members.InstanceFields.GetInt32Value ("leftOuterAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("leftOuterAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='rightInnerAreaSize']"
		[Register ("rightInnerAreaSize")]
		public int RightInnerAreaSize {
			get {
				return _members.InstanceFields.GetInt32Value ("rightInnerAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("rightInnerAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='rightOuterAreaSize']"
		[Register ("rightOuterAreaSize")]
		public int RightOuterAreaSize {
			get {
				return _members.InstanceFields.GetInt32Value ("rightOuterAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("rightOuterAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='topInnerAreaSize']"
		[Register ("topInnerAreaSize")]
		public int TopInnerAreaSize {
			get {
				return _members.InstanceFields.GetInt32Value ("topInnerAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("topInnerAreaSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/field[@name='topOuterAreaSize']"
		[Register ("topOuterAreaSize")]
		public int TopOuterAreaSize {
			get {
				return _members.InstanceFields.GetInt32Value ("topOuterAreaSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("topOuterAreaSize.I", this, value);
			}
		}

		/// <summary>
		/// Peer table through which every size property and Clear reach the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/ChartLayoutState", typeof (ChartLayoutState));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class this sealed wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Internal, so only this assembly wraps an existing Java state object; outside code
		/// creates one with the public constructor.
		/// </summary>
		internal ChartLayoutState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ChartLayoutState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object and binds its local reference to this wrapper before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='ChartLayoutState']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Calls the Java clear method virtually with no arguments. What it resets is decided
			// on the Java side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
