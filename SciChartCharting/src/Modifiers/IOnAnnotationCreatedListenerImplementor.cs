/*
 * Turns Java-side annotation-created callbacks into a .NET event: each OnAnnotationCreated call
 * wraps the annotation in AnnotationCreatedEventArgs and raises Handler with the sender stored at
 * construction.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Modifiers
{
  [Register("mono/com/scichart/charting/modifiers/OnAnnotationCreatedListenerImplementor", DoNotGenerateAcw=true)]
  internal sealed class IOnAnnotationCreatedListenerImplementor : Java.Lang.Object, IOnAnnotationCreatedListener
  {
    private object sender;
    public EventHandler<AnnotationCreatedEventArgs> Handler;
    
    public IOnAnnotationCreatedListenerImplementor(object sender)
      : base(JNIEnv.StartCreateInstance("mono/com/scichart/charting/modifiers/OnAnnotationCreatedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
    {
      // Finishes the Java peer creation that StartCreateInstance began in the base call, using the
      // same no-argument signature.
      JNIEnv.FinishCreateInstance(base.Handle, "()V");
      this.sender = sender;
    }

    public void OnAnnotationCreated (SciChart.Charting.Visuals.Annotations.IAnnotation newAnnotation)
    {
      // Copying Handler to a local means an unsubscribe between the null check and the call cannot
      // cause a null invocation.
      EventHandler<AnnotationCreatedEventArgs> handler = Handler;
      if (handler != null)
        handler (sender, new AnnotationCreatedEventArgs (newAnnotation));
    }

    /// <summary>
    /// True when no handler is attached; a null value throws when Handler is read.
    /// </summary>
    internal static bool __IsEmpty(IOnAnnotationCreatedListenerImplementor value)
    {
      return value.Handler == null;
    }
  }
}
