/*
 * Wraps the annotation passed to the constructor so event handlers can read it back through a
 * read-only property.
 */
using System;
using SciChart.Charting.Visuals.Annotations;

namespace SciChart.Charting.Modifiers
{
  public class AnnotationCreatedEventArgs : EventArgs
  {
    private IAnnotation newAnnotation;

    public AnnotationCreatedEventArgs(IAnnotation newAnnotation)
    {
      this.newAnnotation = newAnnotation;
    }

    public IAnnotation NewAnnotation
    {
      get
      {
        return newAnnotation;
      }
    }
  }
}
