/*
 * Wraps a Java pie-chart segment class so that managed code can create segments, read and write
 * their value, title, fill, stroke, title font, selection state and selected style, and subscribe
 * to change notifications. Each property or method packs its arguments into a JNI argument array,
 * calls the matching Java method through the cached peer members in _members, and turns any
 * returned handle into a managed wrapper. Listener registration is offered both as Add/Remove
 * methods and as the Change and IsSelectedChange events, which build one Java-visible listener per
 * event on demand and route its callbacks to .NET handlers. Calls from Java into managed code, for
 * theme application and for the nested property-change listener, go through static n_ methods that
 * look up the managed peer and call its virtual method, so managed overrides are reached from
 * Java.
 */
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Themes;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;
using System;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.RenderableSeries {

// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']"
[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/PieSegment", DoNotGenerateAcw=true)]
public class PieSegment : global::Java.Lang.Object, IPieSegment, global::SciChart.Charting.Themes.IThemeable {
	/// <summary>
	/// Holds the JNI class name and the managed type that every field, method and constructor
	/// lookup in this class resolves against; lookups are keyed by "name.signature" strings, so a
	/// typo in any __id string fails only when that member is first used.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieSegment", typeof (PieSegment));
	/// <summary>
	/// Cached callback for Java's applyThemeProvider; it stays null until the handler method below
	/// first creates it, and is then reused for the life of the process.
	/// </summary>
	static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
	/// <summary>
	/// Weak reference to the single listener object that backs the Change event; EventHelper reads
	/// and writes it through ref, so adding several handlers reuses one Java listener rather than
	/// registering a new one each time.
	/// </summary>
	WeakReference weak_implementor_AddChangeListener;
	/// <summary>
	/// Same role as the field above, but for IsSelectedChange; the two events keep separate
	/// listener objects, so removing every handler from one never unregisters the other.
	/// </summary>
	WeakReference weak_implementor_AddIsSelectedChangeListener;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/field[@name='fillStyleProperty']"
	[Register ("fillStyleProperty")]
	protected SciChart.Core.Framework.SmartProperty FillStyleProperty {
		get {
			// Reads the Java instance field directly, bypassing any getter; TransferLocalRef hands
			// the returned local reference to the wrapper, which releases it, so nothing is left
			// in the JNI local reference table.
			return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("fillStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// A local reference is created just for this call, so it must be deleted afterwards;
			// skipping the finally would leak one local slot per assignment.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// The key pairs the Java field name with its type signature; both must match the
				// Java class exactly or the lookup throws at run time.
				_members.InstanceFields.SetValue ("fillStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
			} finally {
				// Runs even if SetValue throws, so a failed write still frees the temporary local
				// reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/field[@name='isSelectedProperty']"
	[Register ("isSelectedProperty")]
	protected SciChart.Core.Framework.SmartPropertyBoolean IsSelectedProperty {
		get {
			// Same direct field read as FillStyleProperty, but the field holds the Boolean-typed
			// smart property, so the wrapper type and signature differ.
			return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartPropertyBoolean>(_members.InstanceFields.GetObjectValue("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Same local-reference lifecycle as the FillStyleProperty setter: create, pass to
			// Java, then delete in finally.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/field[@name='strokeStyleProperty']"
	[Register ("strokeStyleProperty")]
	protected SciChart.Core.Framework.SmartProperty StrokeStyleProperty {
		get {
			// Stroke counterpart of FillStyleProperty; only the field name in the key differs.
			return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("strokeStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("strokeStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/field[@name='titleProperty']"
	[Register ("titleProperty")]
	protected SciChart.Core.Framework.SmartProperty TitleProperty {
		get {
			// Title counterpart of the field reads above, using the object-typed smart property.
			return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("titleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("titleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/field[@name='titleStyleProperty']"
	[Register ("titleStyleProperty")]
	protected SciChart.Core.Framework.SmartProperty TitleStyleProperty {
		get {
			// Title font counterpart of the field reads above.
			return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty>(_members.InstanceFields.GetObjectValue("titleStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("titleStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/field[@name='valueProperty']"
	[Register ("valueProperty")]
	protected SciChart.Core.Framework.SmartPropertyDouble ValueProperty {
		get {
			// Reads the double-typed smart property field; its signature names
			// SmartPropertyDouble, so swapping the wrapper type for SmartProperty would make the
			// field lookup fail.
			return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartPropertyDouble>(_members.InstanceFields.GetObjectValue("valueProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// As in the other field setters, the temporary reference is owned here and deleted
			// once Java has stored its own copy of the pointer in the field.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("valueProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	/// <summary>
	/// Hides the base class_ref so that code asking this type for its Java class gets this class's
	/// handle rather than the parent's.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's peer members makes base-class JNI helpers resolve members against
	/// this Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the base object which Java class and managed type this
	/// binding stands for when it decides how to dispatch JNI calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; no new Java instance is
	/// created, and transfer says whether this wrapper takes ownership of the given reference.
	/// </summary>
	protected PieSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/constructor[@name='PieSegment' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe PieSegment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java object already exists and this managed peer has been
		// bound to it, so creating a second Java instance would orphan one of them.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Passing this.GetType() lets a managed subclass be instantiated through its own Java
			// class instead of the base one; the "()V" signature selects the no-argument
			// constructor.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle must be set before FinishCreateInstance so that any callback Java makes
			// from inside its constructor can already find this managed peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it must come after
			// StartCreateInstance and SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getFillStyle' and count(parameter)=0]"
	public unsafe global::SciChart.Drawing.Common.BrushStyle FillStyle {
		[Register ("getFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetFillStyleHandler")]
		get {
			const string __id = "getFillStyle.()Lcom/scichart/drawing/common/BrushStyle;";
			try {
				// A nonvirtual call always runs this class's getFillStyle, even if a Java subclass
				// overrides it; the result is wrapped with ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setFillStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetFillStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")]
		set {
			const string __id = "setFillStyle.(Lcom/scichart/drawing/common/BrushStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null brush becomes a null Java reference; a non-null value is cast to
				// Java.Lang.Object to reach its handle, so it must be a Java-backed object.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by a finalizer while Java is still using it.
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getIsSelected' and count(parameter)=0]"
	public unsafe bool IsSelected {
		[Register ("getIsSelected", "()Z", "GetGetIsSelectedHandler")]
		get {
			const string __id = "getIsSelected.()Z";
			try {
				// The Java boolean comes back as a plain value, so there is no reference to wrap
				// or free.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
		[Register ("setIsSelected", "(Z)V", "GetSetIsSelected_ZHandler")]
		set {
			const string __id = "setIsSelected.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool fits directly into the argument slot; unlike the object setters, nothing
				// needs to be kept alive or deleted.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getSelectedSegmentStyle' and count(parameter)=0]"
	public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IStyle SelectedSegmentStyle {
		[Register ("getSelectedSegmentStyle", "()Lcom/scichart/charting/visuals/renderableSeries/IStyle;", "GetGetSelectedSegmentStyleHandler")]
		get {
			const string __id = "getSelectedSegmentStyle.()Lcom/scichart/charting/visuals/renderableSeries/IStyle;";
			try {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setSelectedSegmentStyle", "(Lcom/scichart/charting/visuals/renderableSeries/IStyle;)V", "GetSetSelectedSegmentStyle_Lcom_scichart_charting_visuals_renderableSeries_IStyle_Handler")]
		set {
			const string __id = "setSelectedSegmentStyle.(Lcom/scichart/charting/visuals/renderableSeries/IStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Unlike the other setters in this class, this one dispatches virtually, so an
				// override of setSelectedSegmentStyle in a Java subclass takes effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getStrokeStyle' and count(parameter)=0]"
	public unsafe global::SciChart.Drawing.Common.PenStyle StrokeStyle {
		[Register ("getStrokeStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeStyleHandler")]
		get {
			const string __id = "getStrokeStyle.()Lcom/scichart/drawing/common/PenStyle;";
			try {
				// Same nonvirtual getter pattern as FillStyle, returning the pen used for the
				// segment outline.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setStrokeStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
		set {
			const string __id = "setStrokeStyle.(Lcom/scichart/drawing/common/PenStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getTitle' and count(parameter)=0]"
	public unsafe string Title {
		[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
		get {
			const string __id = "getTitle.()Ljava/lang/String;";
			try {
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference it was given.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
		set {
			const string __id = "setTitle.(Ljava/lang/String;)V";
			// Creates a temporary Java string from the .NET value; it is created outside the try,
			// so the finally below only ever deletes a reference that was actually made.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Java keeps its own reference if it stores the string, so deleting this local one
				// after the call is what keeps local references from building up on repeated sets.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getTitleStyle' and count(parameter)=0]"
	public unsafe global::SciChart.Drawing.Common.FontStyle TitleStyle {
		[Register ("getTitleStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetTitleStyleHandler")]
		get {
			const string __id = "getTitleStyle.()Lcom/scichart/drawing/common/FontStyle;";
			try {
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setTitleStyle", "(Lcom/scichart/drawing/common/FontStyle;)V", "GetSetTitleStyle_Lcom_scichart_drawing_common_FontStyle_Handler")]
		set {
			const string __id = "setTitleStyle.(Lcom/scichart/drawing/common/FontStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Same null-to-zero mapping and KeepAlive rule as the other object-valued setters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='getValue' and count(parameter)=0]"
	public unsafe double Value {
		[Register ("getValue", "()D", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()D";
			try {
				// Returns the segment's numeric value as a Java double, mapped straight to a .NET
				// double.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}
		[Register ("setValue", "(D)V", "GetSetValue_DHandler")]
		set {
			const string __id = "setValue.(D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is passed by value, so the setter needs no cleanup.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='addChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.PieSegmentChangeListener']]"
	[Register ("addChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V", "")]
	public unsafe void AddChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener listener)
	{
		const string __id = "addChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as null; a non-null listener must be a
			// Java.Lang.Object subclass or the cast throws InvalidCastException before any Java
			// call is made.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener alive until Java has received its handle; after that, Java's own
			// reference keeps the Java side of the listener alive.
			GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='addIsSelectedChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.PieSegmentChangeListener']]"
	[Register ("addIsSelectedChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V", "")]
	public unsafe void AddIsSelectedChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener listener)
	{
		const string __id = "addIsSelectedChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Registers with the selection-specific listener list, which is separate from the one
			// used by AddChangeListener, so one listener object can be added to either list or to
			// both.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (listener);
		}
	}

	/// <summary>
	/// Returned by name to the Android runtime when Java's applyThemeProvider needs a managed
	/// target; the delegate is built once and then cached in the static field.
	/// </summary>
	static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
	{
		// CreateDelegate wraps the static entry point so that managed exceptions are handled at
		// the JNI boundary instead of unwinding into Java frames.
		if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
			cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
		return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
	}

	static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
	{
		// DoNotTransfer is used because the handles belong to the JNI call frame; the wrapper must
		// not free them.
		global::SciChart.Charting.Visuals.RenderableSeries.PieSegment __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A null theme-provider handle yields a null managed value, which is then forwarded
		// unchanged.
		global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
		// Calls the virtual method, so a managed subclass override receives the theme; the base
		// implementation sends the call back to Java.
		__this.ApplyThemeProvider (themeProvider);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
	[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
	public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
	{
		const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			// Virtual dispatch here lets a Java-side override of applyThemeProvider run when
			// managed code calls this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the theme provider's wrapper alive for the duration of the Java call.
			GC.KeepAlive (themeProvider);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='removeChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.PieSegmentChangeListener']]"
	[Register ("removeChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V", "")]
	public unsafe void RemoveChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener listener)
	{
		const string __id = "removeChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Java decides whether the listener was registered; passing one that was never added
			// goes to Java unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/method[@name='removeIsSelectedChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.PieSegmentChangeListener']]"
	[Register ("removeIsSelectedChangeListener", "(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V", "")]
	public unsafe void RemoveIsSelectedChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener listener)
	{
		const string __id = "removeIsSelectedChangeListener.(Lcom/scichart/charting/visuals/renderableSeries/PieSegmentChangeListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Removes from the selection listener list only; a listener that was also added
			// through AddChangeListener stays registered there.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (listener);
		}
	}

	public event EventHandler<global::SciChart.Charting.Visuals.RenderableSeries.PieSegmentChangeEventArgs> Change {
		add {
			// On the first handler this creates one listener implementor, registers it with Java
			// through AddChangeListener and stores it in the weak field; later handlers are only
			// chained onto that implementor's Handler.
			global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor> (
					ref weak_implementor_AddChangeListener,
					__CreateIPieSegmentChangeListenerImplementor,
					AddChangeListener,
					(h) => h.Handler += value);
		}
		remove {
			// Detaches the handler; once __IsEmpty reports no handlers left, the shared listener
			// is unregistered through RemoveChangeListener, so Java stops calling back with
			// nothing to deliver.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor> (
					ref weak_implementor_AddChangeListener,
					global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor.__IsEmpty,
					RemoveChangeListener,
					(h) => h.Handler -= value);
		}
	}

	/// <summary>
	/// Same add/remove scheme as Change, but wired to the selection listener methods and its own
	/// weak field.
	/// </summary>
	public event EventHandler<global::SciChart.Charting.Visuals.RenderableSeries.PieSegmentChangeEventArgs> IsSelectedChange {
		add {
			// Registers through AddIsSelectedChangeListener, so handlers here fire for selection
			// changes delivered through that Java listener list.
			global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor> (
					ref weak_implementor_AddIsSelectedChangeListener,
					__CreateIPieSegmentChangeListenerImplementor,
					AddIsSelectedChangeListener,
					(h) => h.Handler += value);
		}
		remove {
			// Unregisters the selection listener only when its last handler is removed.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListener, global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor> (
					ref weak_implementor_AddIsSelectedChangeListener,
					global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor.__IsEmpty,
					RemoveIsSelectedChangeListener,
					(h) => h.Handler -= value);
		}
	}

	/// <summary>
	/// Factory handed to EventHelper; each event calls it at most once per live implementor,
	/// passing this segment as the sender for raised events.
	/// </summary>
	global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor __CreateIPieSegmentChangeListenerImplementor ()
	{
		return new global::SciChart.Charting.Visuals.RenderableSeries.IPieSegmentChangeListenerImplementor (this);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/class[@name='PieSegmentPropertyChangeListener']"
	[Register ("com/scichart/charting/visuals/renderableSeries/PieSegment$PieSegmentPropertyChangeListener", DoNotGenerateAcw=true)]
	protected internal class PieSegmentPropertyChangeListener : global::Java.Lang.Object, global::SciChart.Core.Framework.SmartProperty.IPropertyChangeListener, global::SciChart.Core.Framework.SmartPropertyDouble.IPropertyChangeListener {
		/// <summary>
		/// Separate peer members for the nested Java class, whose JNI name uses "$" to mark the
		/// inner class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieSegment$PieSegmentPropertyChangeListener", typeof (PieSegmentPropertyChangeListener));
		/// <summary>
		/// Cached callback for the double overload of onPropertyChanged; created lazily by its
		/// handler method.
		/// </summary>
		static Delegate cb_onPropertyChanged_DD;
		/// <summary>
		/// Cached callback for the object overload; the two overloads need separate delegates
		/// because their native argument types differ.
		/// </summary>
		static Delegate cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_;

		/// <summary>
		/// Hides the outer class's class_ref so that this nested type reports its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values for the nested class, playing the same role as in the outer class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener instance without creating a new one.
		/// </summary>
		protected PieSegmentPropertyChangeListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/class[@name='PieSegmentPropertyChangeListener']/constructor[@name='PieSegment.PieSegmentPropertyChangeListener' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.PieSegment']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/PieSegment;)V", "")]
		public unsafe PieSegmentPropertyChangeListener (global::SciChart.Charting.Visuals.RenderableSeries.PieSegment segment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction if the peer is already bound, as in the outer constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The owning segment is passed to the Java constructor; a null segment is sent to
				// Java as null.
				__args [0] = new JniArgumentValue ((segment == null) ? IntPtr.Zero : segment.Handle);
				// The signature selects the constructor that takes a segment; the same arguments
				// must be given to both the Start and Finish calls.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/PieSegment;)V", this.GetType (), __args);
				// Binds the new Java object to this peer before its constructor runs, so callbacks
				// during construction can find it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/PieSegment;)V", this, __args);
			} finally {
				// Keeps the segment wrapper alive until the Java constructor has taken its
				// reference.
				GC.KeepAlive (segment);
			}
		}

		/// <summary>
		/// Supplies the delegate Java uses to reach the double-valued change callback.
		/// </summary>
		static Delegate GetOnPropertyChanged_DDHandler ()
		{
			if (cb_onPropertyChanged_DD == null)
				cb_onPropertyChanged_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_OnPropertyChanged_DD);
			return cb_onPropertyChanged_DD;
		}

		static void n_OnPropertyChanged_DD (IntPtr jnienv, IntPtr native__this, double oldValue, double newValue)
		{
			// Finds the managed peer for the Java listener that raised the change; DoNotTransfer
			// leaves the caller's handle untouched.
			global::SciChart.Charting.Visuals.RenderableSeries.PieSegment.PieSegmentPropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieSegment.PieSegmentPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Doubles arrive by value, so they are forwarded with no conversion or wrapping.
			__this.OnPropertyChanged (oldValue, newValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/class[@name='PieSegmentPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("onPropertyChanged", "(DD)V", "GetOnPropertyChanged_DDHandler")]
		public virtual unsafe void OnPropertyChanged (double oldValue, double newValue)
		{
			const string __id = "onPropertyChanged.(DD)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oldValue);
				__args [1] = new JniArgumentValue (newValue);
				// Virtual dispatch runs the Java implementation, including any override in a Java
				// subclass; a managed override replaces this call entirely.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the delegate Java uses to reach the object-valued change callback.
		/// </summary>
		static Delegate GetOnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_;
		}

		static void n_OnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldValue, IntPtr native_newValue)
		{
			// Resolves the managed listener peer for the incoming Java object before the values
			// are wrapped.
			global::SciChart.Charting.Visuals.RenderableSeries.PieSegment.PieSegmentPropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieSegment.PieSegmentPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Old and new values are wrapped without taking ownership, since their handles are
			// only valid for this callback; a null handle yields a null wrapper.
			global::Java.Lang.Object oldValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual object overload, so subclasses can react to changes in
			// object-typed smart properties.
			__this.OnPropertyChanged (oldValue, newValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieSegment']/class[@name='PieSegmentPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetOnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnPropertyChanged (global::Java.Lang.Object oldValue, global::Java.Lang.Object newValue)
		{
			const string __id = "onPropertyChanged.(Ljava/lang/Object;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both values go through the same null-to-zero mapping as the setters, so Java can
				// receive a null old or new value.
				__args [0] = new JniArgumentValue ((oldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
				__args [1] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until Java returns, because their handles are still
				// in use during the call.
				GC.KeepAlive (oldValue);
				GC.KeepAlive (newValue);
			}
		}

	}
}
}
