/*
 * Exposes a Java tooltip container view to C#: a linear view container that also serves as a
 * tooltip container and accepts a theme. The three constructors follow the usual Android view
 * constructor shapes and create the Java object only when no handle exists yet. The background
 * color and ApplyThemeProvider are abstract; Java reaches a managed subclass's versions through
 * cached callback delegates. TooltipContainerBaseInvoker implements both by calling the Java
 * methods, and the explicit IView and IContextProvider members forward to the view's own size and
 * context.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Java.Interop;
using SciChart.Charting.Themes;
using SciChart.Charting.Visuals.Layout;
using SciChart.Core.Framework;

namespace SciChart.Charting.Modifiers.Behaviors
{
    [Register("com/scichart/charting/modifiers/behaviors/TooltipContainerBase", DoNotGenerateAcw = true)]
    public abstract class TooltipContainerBase : LinearViewContainer, ITooltipContainer, IThemeable
    {
        /// <summary>
        /// Each delegate is built once, on the first request from the runtime, and the same
        /// instance is returned for every later callback.
        /// </summary>
        private static Delegate cb_getTooltipContainerBackgroundColor;
        private static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;

        /// <summary>
        /// Resolves Java methods by "name.signature" keys. A key that does not match the Java class
        /// fails only when that call is made.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/behaviors/TooltipContainerBase", typeof(TooltipContainerBase));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java view; transfer decides who owns the incoming reference.
        /// </summary>
        protected TooltipContainerBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe TooltipContainerBase(Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object was created first and this wrapper was built
            // for it, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // Start, SetHandle and Finish must run in this order so the wrapper owns the new
            // reference before creation completes. GetType() lets a subclass create its own Java
            // type.
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe TooltipContainerBase(Context context, IAttributeSet attrs)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // The attribute set is an interface, so it is cast to Java.Lang.Object to get its
            // handle; null attributes reach Java as null.
            __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe TooltipContainerBase(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
            // defStyleAttr is passed by value as a JNI int, with no conversion.
            __args[2] = new JniArgumentValue(defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
        }

        private static Delegate GetGetTooltipContainerBackgroundColorHandler()
        {
            if (cb_getTooltipContainerBackgroundColor == null)
                cb_getTooltipContainerBackgroundColor = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetTooltipContainerBackgroundColor));
            return cb_getTooltipContainerBackgroundColor;
        }

        /// <summary>
        /// Called from Java. DoNotTransfer is used because the caller keeps its reference, and the
        /// managed int is returned to Java unchanged.
        /// </summary>
        private static int n_GetTooltipContainerBackgroundColor(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TooltipContainerBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TooltipContainerBackgroundColor;
        }

        /// <summary>
        /// Each subclass must supply this value, and Java reads it through the handler above.
        /// </summary>
        public abstract int TooltipContainerBackgroundColor
        {
            [Register("getTooltipContainerBackgroundColor", "()I", "GetGetTooltipContainerBackgroundColorHandler")]
            get;
        }

        private static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler()
        {
            if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
                cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_));
            return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        }

        /// <summary>
        /// Borrows both references from the Java caller without taking ownership, then forwards the
        /// theme to the managed implementation; a null provider arrives as null.
        /// </summary>
        private static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<TooltipContainerBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var themeProvider = global::Java.Lang.Object.GetObject<IThemeProvider>(native_themeProvider, JniHandleOwnership.DoNotTransfer);
            __this.ApplyThemeProvider(themeProvider);
        }

        [Register("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public abstract void ApplyThemeProvider(IThemeProvider themeProvider);

        /// <summary>
        /// These explicit members satisfy IView and IContextProvider by returning the Android
        /// view's own Height, Width and Context, so the interface values always match the view's.
        /// </summary>
        int IView.Height => base.Height;

        int IView.Width => base.Width;

        Context IContextProvider.Context => base.Context;
    }

    /// <summary>
    /// Used when a Java object of this abstract class has no managed subclass; each abstract member
    /// calls through to Java.
    /// </summary>
    [Register("com/scichart/charting/modifiers/behaviors/TooltipContainerBase", DoNotGenerateAcw = true)]
    internal class TooltipContainerBaseInvoker : TooltipContainerBase
    {
        /// <summary>
        /// Hides the base table so this invoker resolves against its own managed peer type.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/modifiers/behaviors/TooltipContainerBase", typeof(TooltipContainerBaseInvoker));

        public TooltipContainerBaseInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public override unsafe int TooltipContainerBackgroundColor
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipContainerBase']/method[@name='getTooltipContainerBackgroundColor' and count(parameter)=0]"
            [Register("getTooltipContainerBackgroundColor", "()I", "GetGetTooltipContainerBackgroundColorHandler")]
            get
            {
                // Calls the Java getter of whatever class the object really is and returns its int
                // result directly.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getTooltipContainerBackgroundColor.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='TooltipContainerBase']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
        [Register("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public override unsafe void ApplyThemeProvider(IThemeProvider themeProvider)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(themeProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object)themeProvider).Handle);
            // Dispatches to the Java applyThemeProvider of the object's real class; a null
            // provider is passed as a null reference.
            _members.InstanceMethods.InvokeAbstractVoidMethod("applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V", this, __args);
            // Keeps the theme provider's wrapper alive until Java has returned, so its handle
            // stays valid during the call.
            GC.KeepAlive(themeProvider);
        }
    }
}
