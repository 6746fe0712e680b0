/*
 * Declares a Java-bound factory that returns an IPointResampler selected by two Java classes, one
 * for X values and one for Y values, with calls routed through the registered invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Numerics.PointResamplers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/interface[@name='IPointResamplerFactory']"
	[Register ("com/scichart/data/numerics/pointresamplers/IPointResamplerFactory", "", "SciChart.Data.Numerics.PointResamplers.IPointResamplerFactoryInvoker")]
	public interface IPointResamplerFactory : IJavaObject, IDisposable
	{
		
		/// <summary>
		/// Binds Get to Java get(Class, Class). Both arguments are bounded to Comparable types, the
		/// same TX and TY bounds that IPointResampler declares.
		/// </summary>
		[Register ("get", "(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;", "GetGet_Ljava_lang_Class_Ljava_lang_Class_Handler:SciChart.Data.Numerics.PointResamplers.IPointResamplerFactoryInvoker, SciChart.Android.Data")]
		[JavaTypeParameters (new [] {"TX extends java.lang.Comparable<TX>","TY extends java.lang.Comparable<TY>"})]
		IPointResampler Get (Java.Lang.Class xClass, Java.Lang.Class yClass);
	}
}
