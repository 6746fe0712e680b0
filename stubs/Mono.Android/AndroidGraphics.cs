// Stand-in for Android.Graphics of Mono.Android: geometry and paint values kept in managed memory; drawing goes to no screen (a plain device).
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object
	{
		public float X;
		public float Y;

		public PointF () { }
		public PointF (float x, float y) { X = x; Y = y; }
		public PointF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void Set (float x, float y) { X = x; Y = y; }
		public void Set (PointF p) { X = p.X; Y = p.Y; }
		public void Offset (float dx, float dy) { X += dx; Y += dy; }
		public override bool Equals (object obj) => obj is PointF p ? p.X == X && p.Y == Y : false;
		public override int GetHashCode () => HashCode.Combine (X, Y);
		public override string ToString () => $"PointF({X}, {Y})";
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		public int X;
		public int Y;

		public Point () { }
		public Point (int x, int y) { X = x; Y = y; }
		public Point (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void Set (int x, int y) { X = x; Y = y; }
		public override bool Equals (object obj) => obj is Point p ? p.X == X && p.Y == Y : false;
		public override int GetHashCode () => HashCode.Combine (X, Y);
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object
	{
		public float Left;
		public float Top;
		public float Right;
		public float Bottom;

		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Set (left, top, right, bottom); }
		public RectF (RectF r) { Set (r); }
		public RectF (Rect r) { Set (r.Left, r.Top, r.Right, r.Bottom); }
		public RectF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
		public float CenterX () => (Left + Right) * 0.5f;
		public float CenterY () => (Top + Bottom) * 0.5f;
		public bool IsEmpty => Left >= Right || Top >= Bottom;
		public void Set (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public void Set (RectF r) => Set (r.Left, r.Top, r.Right, r.Bottom);
		public void Set (Rect r) => Set (r.Left, r.Top, r.Right, r.Bottom);
		public void SetEmpty () => Set (0, 0, 0, 0);
		public void Offset (float dx, float dy) { Left += dx; Right += dx; Top += dy; Bottom += dy; }
		public bool Contains (float x, float y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
		public bool Intersect (RectF r)
		{
			if (Left < r.Right && r.Left < Right && Top < r.Bottom && r.Top < Bottom) {
				Set (Math.Max (Left, r.Left), Math.Max (Top, r.Top), Math.Min (Right, r.Right), Math.Min (Bottom, r.Bottom));
				return true;
			}
			return false;
		}
		public void Union (RectF r)
		{
			if (r.IsEmpty) return;
			if (IsEmpty) { Set (r); return; }
			Set (Math.Min (Left, r.Left), Math.Min (Top, r.Top), Math.Max (Right, r.Right), Math.Max (Bottom, r.Bottom));
		}
		public override bool Equals (object obj) => obj is RectF r ? r.Left == Left && r.Top == Top && r.Right == Right && r.Bottom == Bottom : false;
		public override int GetHashCode () => HashCode.Combine (Left, Top, Right, Bottom);
		public override string ToString () => $"RectF({Left}, {Top}, {Right}, {Bottom})";
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }
		public Rect (Rect r) { Set (r); }
		public Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public int CenterX () => (Left + Right) >> 1;
		public int CenterY () => (Top + Bottom) >> 1;
		public bool IsEmpty => Left >= Right || Top >= Bottom;
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public void Set (Rect r) => Set (r.Left, r.Top, r.Right, r.Bottom);
		public void SetEmpty () => Set (0, 0, 0, 0);
		public void Offset (int dx, int dy) { Left += dx; Right += dx; Top += dy; Bottom += dy; }
		public bool Contains (int x, int y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
		public override bool Equals (object obj) => obj is Rect r ? r.Left == Left && r.Top == Top && r.Right == Right && r.Bottom == Bottom : false;
		public override int GetHashCode () => HashCode.Combine (Left, Top, Right, Bottom);
	}

	/// <summary>An ARGB colour value.</summary>
	public struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff); }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;
		public int ToArgb () => argb;

		public static implicit operator int (Color c) => c.argb;


		/// <summary>Parses #RRGGBB or #AARRGGBB.</summary>
		public static Color ParseColor (string colorString)
		{
			// Only #RRGGBB and #AARRGGBB are accepted. Colour names that Android accepts, such as
			// "red", throw here, and non-hex digits throw FormatException from Convert. For
			// "#336699" the alpha byte is added: 0x336699 | 0xff000000 gives 0xff336699.
			if (string.IsNullOrEmpty (colorString) || colorString [0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
				throw new ArgumentException ("Unknown color");
			var v = Convert.ToUInt32 (colorString.Substring (1), 16);
			if (colorString.Length == 7)
				v |= 0xff000000;
			return new Color (unchecked ((int) v));
		}

		public static Color Transparent => new Color (0);
		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color LightGray => new Color (unchecked ((int) 0xffcccccc));
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		public Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Bitmap (int width, int height, Config config) { Width = width; Height = height; GetConfig = config; }

		public int Width { get; }
		public int Height { get; }
		public Config GetConfig { get; }
		public bool IsRecycled { get; private set; }

		public void Recycle () => IsRecycled = true;

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			public Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}

	public static class BitmapFactory
	{
		/// <summary>
		/// Always null in this stub, while Android returns null only for data it cannot decode.
		/// </summary>
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => null;
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		public Typeface (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Typeface (string family, TypefaceStyle style) { FamilyName = family; Style = style; }

		public string FamilyName { get; }
		public TypefaceStyle Style { get; }

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);
		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName, style);
		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface (family?.FamilyName, style);
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public Paint () { }
		public Paint (PaintFlags flags) { Flags = flags; }
		public Paint (Paint paint) { Set (paint); }
		public Paint (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Unlike Android, Color defaults to transparent (0) rather than opaque black, and Alpha is
		/// kept apart from Color, so setting one leaves the other unchanged.
		/// </summary>
		public virtual Color Color { get; set; }
		public virtual int Alpha { get; set; } = 255;
		public virtual float StrokeWidth { get; set; }
		public virtual float TextSize { get; set; } = 12;
		public virtual Typeface Typeface { get; set; }
		/// <summary>
		/// The style is stored only so that Set can copy it; there is no getter, and it starts as
		/// null rather than Fill as on Android.
		/// </summary>
		public virtual void SetStyle (Style value) => style = value;
		public virtual PaintFlags Flags { get; set; }
		public virtual bool AntiAlias { get => (Flags & PaintFlags.AntiAlias) != 0; set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias; }
		public virtual Shader Shader { get; set; }
		public virtual PathEffect PathEffect { get; set; }
		public virtual Align TextAlign { get; set; }
		Style style;

		public virtual void Set (Paint src)
		{
			Color = src.Color; Alpha = src.Alpha; StrokeWidth = src.StrokeWidth; TextSize = src.TextSize;
			Typeface = src.Typeface; style = src.style; Flags = src.Flags; Shader = src.Shader; PathEffect = src.PathEffect; TextAlign = src.TextAlign;
		}


		/// <summary>Text width at an average glyph width of 0.55 em (no font engine on this machine).</summary>
		public virtual float MeasureText (string text) => text == null ? 0 : text.Length * TextSize * 0.55f;

		public virtual void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			// An approximate box replaces glyph metrics: top at -ceil(0.75 × TextSize), bottom at
			// ceil(0.25 × TextSize), right at the ceiling of the estimated width. For TextSize 20
			// and "abcd" the width is 4 × 20 × 0.55 = 44, so the bounds are (0, -15, 44, 5).
			// Android measures the ink of the real glyphs.
			bounds.Set (0, (int) -Math.Ceiling (TextSize * 0.75f), (int) Math.Ceiling (MeasureText (text.Substring (start, end - start))), (int) Math.Ceiling (TextSize * 0.25f));
		}


		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Enum
		{
			public Style (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public static Style Fill { get; } = new Style (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/Paint$Style", "FILL"), JniHandleOwnership.DoNotTransfer);
			public static Style Stroke { get; } = new Style (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/Paint$Style", "STROKE"), JniHandleOwnership.DoNotTransfer);
		}

		[Register ("android/graphics/Paint$Align", DoNotGenerateAcw = true)]
		public sealed class Align : Java.Lang.Enum
		{
			public Align (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public static Align Left { get; } = new Align (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/Paint$Align", "LEFT"), JniHandleOwnership.DoNotTransfer);
			public static Align Center { get; } = new Align (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/Paint$Align", "CENTER"), JniHandleOwnership.DoNotTransfer);
			public static Align Right { get; } = new Align (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/Paint$Align", "RIGHT"), JniHandleOwnership.DoNotTransfer);
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
		Dither = 4,
	}

	[Register ("android/graphics/Shader", DoNotGenerateAcw = true)]
	public class Shader : Java.Lang.Object
	{
		public Shader () { }
		public Shader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/graphics/PathEffect", DoNotGenerateAcw = true)]
	public class PathEffect : Java.Lang.Object
	{
		public PathEffect () { }
		public PathEffect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/graphics/DashPathEffect", DoNotGenerateAcw = true)]
	public class DashPathEffect : PathEffect
	{
		public DashPathEffect (float [] intervals, float phase) { Intervals = intervals; Phase = phase; }
		public DashPathEffect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public float [] Intervals { get; }
		public float Phase { get; }
	}

	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public class Path : Java.Lang.Object
	{
		/// <summary>
		/// Only the bounding box of the added points is kept: no segments are stored, Close does
		/// nothing and the direction is ignored. MoveTo(10, 5) then LineTo(2, 8) leaves bounds (2,
		/// 5, 10, 8).
		/// </summary>
		readonly RectF bounds = new RectF ();
		bool empty = true;

		public Path () { }
		public Path (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual bool IsEmpty => empty;
		void Add (float x, float y)
		{
			if (empty) { bounds.Set (x, y, x, y); empty = false; return; }
			bounds.Set (Math.Min (bounds.Left, x), Math.Min (bounds.Top, y), Math.Max (bounds.Right, x), Math.Max (bounds.Bottom, y));
		}
		public virtual void MoveTo (float x, float y) => Add (x, y);
		public virtual void LineTo (float x, float y) => Add (x, y);
		public virtual void Close () { }
		public virtual void Reset () { empty = true; bounds.SetEmpty (); }
		public virtual void AddRect (RectF rect, Direction dir) { Add (rect.Left, rect.Top); Add (rect.Right, rect.Bottom); }
		public virtual void AddRect (float left, float top, float right, float bottom, Direction dir) { Add (left, top); Add (right, bottom); }

		[Register ("android/graphics/Path$Direction", DoNotGenerateAcw = true)]
		public sealed class Direction : Java.Lang.Enum
		{
			public Direction (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object
	{
		public Matrix () { }
		public Matrix (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>A canvas of a plain device: it keeps its size and clip, and draws on no screen.</summary>
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		Bitmap bitmap;
		int saves;

		public Canvas () { }
		public Canvas (Bitmap bitmap) { this.bitmap = bitmap; }
		public Canvas (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual int Width => bitmap?.Width ?? 0;
		public virtual int Height => bitmap?.Height ?? 0;
		/// <summary>
		/// The count starts at 0 here rather than Android's 1, but Save's result still balances
		/// RestoreToCount: the first Save returns 1, and RestoreToCount(1) brings the count back to
		/// 0.
		/// </summary>
		public virtual int Save () => ++saves;
		/// <summary>
		/// Restoring with nothing saved is ignored here, whereas Android throws an
		/// IllegalStateException.
		/// </summary>
		public virtual void Restore () { if (saves > 0) saves--; }
		public virtual void RestoreToCount (int count) => saves = count - 1;
		/// <summary>
		/// Transforms, clips and draw calls do nothing here. Every ClipRect returns true, whereas
		/// Android returns false when the clip becomes empty.
		/// </summary>
		public virtual void Translate (float dx, float dy) { }
		public virtual void Rotate (float degrees) { }
		public virtual void Rotate (float degrees, float px, float py) { }
		public virtual void Scale (float sx, float sy) { }
		public virtual bool ClipRect (RectF rect) => true;
		public virtual bool ClipRect (Rect rect) => true;
		public virtual bool ClipRect (float left, float top, float right, float bottom) => true;
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawLines (float [] pts, Paint paint) { }
		public virtual void DrawRect (RectF rect, Paint paint) { }
		public virtual void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public virtual void DrawPath (Path path, Paint paint) { }
		public virtual void DrawText (string text, float x, float y, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public virtual void DrawBitmap (Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object
	{
		public PorterDuff (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum
		{
			public Mode (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public static Mode SrcIn { get; } = new Mode (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/PorterDuff$Mode", "SRC_IN"), JniHandleOwnership.DoNotTransfer);
			public static Mode Multiply { get; } = new Mode (Java.Interop.JniHandles.StaticFieldHandle ("android/graphics/PorterDuff$Mode", "MULTIPLY"), JniHandleOwnership.DoNotTransfer);
		}
	}

	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object
	{
		public ColorFilter () { }
		public ColorFilter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
	public class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter (int color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
		public PorterDuffColorFilter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int Color { get; }
		public PorterDuff.Mode Mode { get; }
	}

	[Register ("android/graphics/Outline", DoNotGenerateAcw = true)]
	public sealed partial class Outline : Java.Lang.Object
	{
		public Outline () { }
		public Outline (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Ignored in this stub, so the outline keeps no shape.
		/// </summary>
		public void SetRoundRect (int left, int top, int right, int bottom, float radius) { }
		public float Alpha { get; set; }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		protected Drawable () { }
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Rect Bounds { get; set; } = new Rect ();
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		/// <summary>
		/// Colour filters are ignored in this stub.
		/// </summary>
		public virtual void SetColorFilter (ColorFilter colorFilter) { }
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) { }
		public abstract void Draw (Canvas canvas);
		public virtual int Alpha { get; set; } = 255;
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		public ColorDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual Color Color { get; set; }
		public override void Draw (Canvas canvas) { }
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Bitmap Bitmap { get; }
		/// <summary>
		/// The raw bitmap size is returned, while Android scales it from the bitmap's density to
		/// that of the resources.
		/// </summary>
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
		public override void Draw (Canvas canvas) { }
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable
	{
		public GradientDrawable () { }
		public GradientDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Colour, corner radius and stroke are ignored in this stub.
		/// </summary>
		public virtual void SetColor (int argb) { }
		public virtual void SetCornerRadius (float radius) { }
		public virtual void SetStroke (int width, int color) { }
		public override void Draw (Canvas canvas) { }
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public partial class ShapeDrawable : Drawable
	{
		public ShapeDrawable () { }
		public ShapeDrawable (Shapes.Shape shape) { Shape = shape; }
		public ShapeDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Shapes.Shape Shape { get; set; }
		public Paint Paint { get; } = new Paint ();
		public override void Draw (Canvas canvas) { }
	}

	[Register ("android/graphics/drawable/RippleDrawable", DoNotGenerateAcw = true)]
	public class RippleDrawable : Drawable
	{
		/// <summary>
		/// All arguments are ignored in this stub.
		/// </summary>
		public RippleDrawable (Android.Content.Res.ColorStateList color, Drawable content, Drawable mask) { }
		public RippleDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override void Draw (Canvas canvas) { }
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract class Shape : Java.Lang.Object
	{
		protected Shape () { }
		protected Shape (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/graphics/drawable/shapes/RectShape", DoNotGenerateAcw = true)]
	public class RectShape : Shape
	{
		public RectShape () { }
		public RectShape (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
