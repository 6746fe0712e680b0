using System;

namespace SciChart.Core.Utility
{
	/// <summary>
	/// Maps .NET values and types to their Java counterparts and back: numbers to the boxed Java
	/// numbers, DateTime to java.util.Date, strings to java.lang.String, a .NET type to its Java
	/// class.
	/// </summary>
	public static class JavaTypeMapperHelper
	{
		public static IComparable ToComparable (global::Java.Lang.IComparable value)
		{
			switch (value) {
			case null:
				return null;
			case global::Java.Lang.Double d:
				return d.DoubleValue ();
			case global::Java.Lang.Float f:
				return f.FloatValue ();
			case global::Java.Lang.Integer i:
				return i.IntValue ();
			case global::Java.Lang.Long l:
				return l.LongValue ();
			case global::Java.Util.Date date:
				return date.FromDate ();
			case global::Java.Lang.String s:
				return s.ToString ();
			case IComparable c:
				return c;
			}
			throw new ArgumentException ("No .NET value type for " + value.GetType ().FullName, nameof (value));
		}

		public static global::Java.Lang.IComparable FromComparable (IComparable value)
		{
			switch (value) {
			case null:
				return null;
			case global::Java.Lang.IComparable c:
				return c;
			case double d:
				return new global::Java.Lang.Double (d);
			case float f:
				return new global::Java.Lang.Float (f);
			case int i:
				return new global::Java.Lang.Integer (i);
			case long l:
				return new global::Java.Lang.Long (l);
			case DateTime dt:
				return dt.ToDate ();
			case string s:
				return new global::Java.Lang.String (s);
			}
			throw new ArgumentException ("No Java value type for " + value.GetType ().FullName, nameof (value));
		}

		/// <summary>The Java class of a .NET value type, or of a bound Java type.</summary>
		public static global::Java.Lang.Class ToClass (Type type)
		{
			if (type == typeof (double))
				return global::Java.Lang.Class.FromType (typeof (global::Java.Lang.Double));
			if (type == typeof (float))
				return global::Java.Lang.Class.FromType (typeof (global::Java.Lang.Float));
			if (type == typeof (int))
				return global::Java.Lang.Class.FromType (typeof (global::Java.Lang.Integer));
			if (type == typeof (long))
				return global::Java.Lang.Class.FromType (typeof (global::Java.Lang.Long));
			if (type == typeof (DateTime))
				return global::Java.Lang.Class.FromType (typeof (global::Java.Util.Date));
			if (type == typeof (string))
				return global::Java.Lang.Class.FromType (typeof (global::Java.Lang.String));
			return global::Java.Lang.Class.FromType (type);
		}
	}
}
