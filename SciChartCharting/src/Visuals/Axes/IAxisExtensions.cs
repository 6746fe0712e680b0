using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SciChart.Charting.Visuals.Axes
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='IAxis']"
	public static class IAxisExtensions
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='IAxis']/method[@name='formatCursorText' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		public static string FormatCursorText (this global::SciChart.Charting.Visuals.Axes.IAxis self, global::Java.Lang.IComparable value)
		{
			// The null-conditional call returns null when the formatted result is null, instead of
			// throwing.
			return self.FormatCursorTextFormatted (value)?.ToString ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='IAxis']/method[@name='formatText' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		public static string FormatText (this global::SciChart.Charting.Visuals.Axes.IAxis self, global::Java.Lang.IComparable value)
		{
			// As with FormatCursorText, a null formatted result yields null, not an exception.
			return self.FormatTextFormatted (value)?.ToString ();
		}
	}
}
