/*
 * Adapts the untyped series style base to one series type T. It passes the Java class of T to the
 * base constructor, seals the untyped apply and discard overrides so that they cast the target to
 * T and forward to typed abstract methods, and offers typed wrappers for reading and writing named
 * properties.
 */
namespace SciChart.Charting.Visuals.RenderableSeries
{
	using System;
	using Android.Runtime;
	using Java.Interop;
	using Java.Lang;
	using Java.Lang.Reflect;

	using Object = Java.Lang.Object;

	[Obsolete("Use StyleBase instead")]
	public abstract class SeriesStyleBase<T> : SeriesStyleBase where T : class, IRenderableSeries
	{
		/// <summary>
		/// The Java class of T is what the base receives as the type this style targets.
		/// </summary>
		protected SeriesStyleBase() : base(Class.FromType(typeof(T)))
		{
		}

		protected abstract void ApplyStyleInternal(T objectToStyle);

		protected abstract void DiscardStyleInternal(T objectToStyle);

		protected sealed override void ApplyStyleInternal(Object objectToStyle)
		{
			// JavaCast converts the Java peer to the binding for T before the typed override sees
			// it.
			ApplyStyleInternal(objectToStyle.JavaCast<T>());
		}

		protected sealed override void DiscardStyleInternal(Object objectToStyle)
		{
			DiscardStyleInternal(objectToStyle.JavaCast<T>());
		}

		protected TProperty GetPropertyValue<TProperty>(T objectToStyle, string propertyName) where TProperty : class
		{
			// The Java class of TProperty is passed on to the base lookup, and the "as" cast
			// yields null if the result isn't a TProperty.
			return GetPropertyValue(objectToStyle.JavaCast<Object>(), propertyName, Class.FromType(typeof(TProperty))) as TProperty;
		}

		protected void PutPropertyValue(T objectToStyle, string propertyName, Object propertyValue)
		{
			base.PutPropertyValue(objectToStyle.JavaCast<Object>(), propertyName, propertyValue);
		}
	}
}
