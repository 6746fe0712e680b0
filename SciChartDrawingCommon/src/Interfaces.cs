/*
 * Declares the managed side of the Java drawing interfaces: a render context that draws
 * primitives, an asset manager that makes and keeps pens, brushes, fonts and textures, a chained
 * text context, and a renderer that a surface calls back. Each member's Register attribute pairs a
 * Java method name and JNI signature with a handler on the matching Invoker class in
 * SciChart.Android.Drawing; calls cross between managed code and Java in both directions through
 * that handler. In OnDraw the renderer receives a render context together with an asset manager,
 * so the pens, brushes and fonts it needs can be made from styles in the same call and passed
 * straight to the context's draw methods.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/ITexture2D", "", "SciChart.Drawing.Common.ITexture2DInvoker")]
	public partial interface ITexture2D : global::SciChart.Core.Framework.IDisposable {
		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:SciChart.Drawing.Common.ITexture2DInvoker, SciChart.Android.Drawing")] get;
		}

		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:SciChart.Drawing.Common.ITexture2DInvoker, SciChart.Android.Drawing")] get;
		}


	}
}

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/IRenderContext2D", "", "SciChart.Drawing.Common.IRenderContext2DInvoker")]
	public partial interface IRenderContext2D : global::SciChart.Core.Framework.IDisposable {
		int ViewportHeight {
			[Register ("getViewportHeight", "()I", "GetGetViewportHeightHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")] get;
		}

		int ViewportWidth {
			[Register ("getViewportWidth", "()I", "GetGetViewportWidthHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")] get;
		}

		/// <summary>
		/// Starts a path drawn with the given pen from the floats x and y; in the signature, the
		/// part before the closing parenthesis is the pen object followed by FF for the two floats,
		/// and the type after it is the returned IPathDrawingContext.
		/// </summary>
		[Register ("beginLine", "(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "GetBeginLineHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		SciChart.Drawing.Common.IPathDrawingContext BeginLine (SciChart.Drawing.Common.IPen2D pen, float x, float y);

		/// <summary>
		/// Returns a text context bound to a font and an int colour; that context's DrawText
		/// returns the context again, so several strings can be drawn in a chain before End.
		/// </summary>
		[Register ("beginTextDrawing", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;", "GetBeginTextDrawingHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		SciChart.Drawing.Common.ITextDrawingContext BeginTextDrawing (SciChart.Drawing.Common.IFont font, int textColor);

		/// <summary>
		/// Takes the same two floats as BeginLine but a brush in place of a pen, and also returns
		/// an IPathDrawingContext.
		/// </summary>
		[Register ("beginTrianglesStrip", "(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "GetBeginTrianglesStripHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		SciChart.Drawing.Common.IPathDrawingContext BeginTrianglesStrip (SciChart.Drawing.Common.IBrush2D brush, float x, float y);

		/// <summary>
		/// Takes no arguments and returns nothing, so its signature is ()V.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void Clear ();

		/// <summary>
		/// The drawing command is an IAction1, which crosses to Java as
		/// com/scichart/core/common/Action1 according to the signature, along with the
		/// ICanvasTexture2D it is meant for.
		/// </summary>
		[Register ("drawCanvasTexture", "(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V", "GetDrawCanvasTextureHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawCanvasTexture (SciChart.Drawing.Common.ICanvasTexture2D texture, SciChart.Core.Common.IAction1 drawingCommand);

		/// <summary>
		/// The three DrawEllipse overloads share the Java name drawEllipse and the
		/// GetDrawEllipseHandler handler; only the JNI signature tells them apart, by ending in a
		/// brush, a pen, or a pen followed by a brush.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipseHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawEllipse (float xCenter, float yCenter, float width, float height, SciChart.Drawing.Common.IBrush2D fillBrush);

		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawEllipseHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawEllipse (float xCenter, float yCenter, float width, float height, SciChart.Drawing.Common.IPen2D strokePen);

		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipseHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawEllipse (float xCenter, float yCenter, float width, float height, SciChart.Drawing.Common.IPen2D strokePen, SciChart.Drawing.Common.IBrush2D fillBrush);

		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipsesHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawEllipses (float[] points, int startIndex, int count, float width, float height, SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Outline-only batch form: the same array, index, count and size as above, ending in a pen
		/// instead of a brush.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawEllipsesHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawEllipses (float[] points, int startIndex, int count, float width, float height, SciChart.Drawing.Common.IPen2D strokePen);

		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipsesHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawEllipses (float[] points, int startIndex, int count, float width, float height, SciChart.Drawing.Common.IPen2D strokePen, SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Coordinates pass as four floats, shown as FFFF in the signature, then the pen; V marks
		/// the void result.
		/// </summary>
		[Register ("drawLine", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawLineHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawLine (float x1, float y1, float x2, float y2, SciChart.Drawing.Common.IPen2D pen);

		[Register ("drawLines", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawLinesHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawLines (float[] points, int startIndex, int count, SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// DrawLines and DrawLinesStrip have identical parameter lists and signatures apart from
		/// the Java name, so calling one in place of the other still compiles and binds.
		/// </summary>
		[Register ("drawLinesStrip", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawLinesStripHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawLinesStrip (float[] points, int startIndex, int count, SciChart.Drawing.Common.IPen2D pen);

		[Register ("drawRect", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawRectHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawRect (float x1, float y1, float x2, float y2, SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Same array, start index, count and pen parameters as DrawLines, under the Java name
		/// drawRects.
		/// </summary>
		[Register ("drawRects", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawRectsHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawRects (float[] points, int startIndex, int count, SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Two DrawSprite overloads; the form with a trailing float, signature ending FFF)V, adds
		/// an opacity value after the position.
		/// </summary>
		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FF)V", "GetDrawSpriteHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawSprite (SciChart.Drawing.Common.ITexture2D sprite, float x, float y);

		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FFF)V", "GetDrawSpriteHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawSprite (SciChart.Drawing.Common.ITexture2D sprite, float x, float y, float opacity);

		/// <summary>
		/// The sprite texture comes first here and the float array range after it, the reverse of
		/// DrawLines, where the pen comes last.
		/// </summary>
		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V", "GetDrawSpritesHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawSprites (SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count);

		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "GetDrawSpritesHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawSprites (SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count, float opacity);

		[Register ("drawText", "(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V", "GetDrawTextHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawText (SciChart.Drawing.Common.IFont font, float x, float y, int textColor, string text);

		/// <summary>
		/// Four drawTexture overloads share one handler: either a rectangle given as x1, y1, x2, y2
		/// or a float array range, each with or without a final opacity float.
		/// </summary>
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFF)V", "GetDrawTextureHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2);

		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V", "GetDrawTextureHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2, float opacity);

		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V", "GetDrawTextureHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count);

		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "GetDrawTextureHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count, float opacity);

		/// <summary>
		/// The filled counterpart of the array-based line methods, taking a brush where those take
		/// a pen.
		/// </summary>
		[Register ("drawTrianglesStrip", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "GetDrawTrianglesStripHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void DrawTrianglesStrip (float[] points, int startIndex, int count, SciChart.Drawing.Common.IBrush2D brush);

		/// <summary>
		/// FillRect and FillRects mirror DrawRect and DrawRects but take a brush, so the same
		/// coordinates can be stroked or filled.
		/// </summary>
		[Register ("fillRect", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "GetFillRectHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void FillRect (float x1, float y1, float x2, float y2, SciChart.Drawing.Common.IBrush2D brush);

		[Register ("fillRects", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "GetFillRectsHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void FillRects (float[] points, int startIndex, int count, SciChart.Drawing.Common.IBrush2D brush);

		[Register ("restore", "()V", "GetRestoreHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void Restore ();

		/// <summary>
		/// Save, Restore, Rotate, Scale, Translate and SetClipRect bind to the Java methods of the
		/// same lowercase names; Rotate takes one float named degrees, and SetClipRect takes left,
		/// top, right, bottom in that order.
		/// </summary>
		[Register ("rotate", "(F)V", "GetRotateHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void Rotate (float degrees);

		[Register ("save", "()V", "GetSaveHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void Save ();

		[Register ("scale", "(FF)V", "GetScaleHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void Scale (float x, float y);

		[Register ("setClipRect", "(FFFF)V", "GetSetClipRectHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void SetClipRect (float left, float top, float right, float bottom);

		/// <summary>
		/// Requires an IPixelTexture2D rather than any ITexture2D; this form takes x, y, width and
		/// height ints before the int pixel array and its start index, matching the signature
		/// IIII[II.
		/// </summary>
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V", "GetSetTexturePixelsHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void SetTexturePixels (SciChart.Drawing.Common.IPixelTexture2D texture, int x, int y, int width, int height, int[] pixels, int startIndex);

		/// <summary>
		/// The short form takes only the pixel array and start index, with no x, y, width or
		/// height.
		/// </summary>
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V", "GetSetTexturePixelsHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void SetTexturePixels (SciChart.Drawing.Common.IPixelTexture2D texture, int[] pixels, int startIndex);

		[Register ("translate", "(FF)V", "GetTranslateHandler:SciChart.Drawing.Common.IRenderContext2DInvoker, SciChart.Android.Drawing")]
		void Translate (float dx, float dy);


	}
}

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/IAssetManager2D", "", "SciChart.Drawing.Common.IAssetManager2DInvoker")]
	public partial interface IAssetManager2D : global::SciChart.Core.Framework.IDisposable {
		/// <summary>
		/// Three CreateBrush overloads build an IBrush2D from a BrushStyle, the longer ones adding
		/// a TextureMappingMode and then an opacity float.
		/// </summary>
		[Register ("createBrush", "(Lcom/scichart/drawing/common/BrushStyle;)Lcom/scichart/drawing/common/IBrush2D;", "GetCreateBrushHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle);

		[Register ("createBrush", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;)Lcom/scichart/drawing/common/IBrush2D;", "GetCreateBrushHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode);

		[Register ("createBrush", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;", "GetCreateBrushHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode, float opacity);

		/// <summary>
		/// CreateCanvasTexture and the int form of CreateTexture both take width first and height
		/// second, with the JNI signature (II).
		/// </summary>
		[Register ("createCanvasTexture", "(II)Lcom/scichart/drawing/common/ICanvasTexture2D;", "GetCreateCanvasTextureHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.ICanvasTexture2D CreateCanvasTexture (int width, int height);

		[Register ("createFont", "(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;", "GetCreateFontHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IFont CreateFont (global::SciChart.Drawing.Common.FontStyle fontStyle);

		/// <summary>
		/// Two CreatePen overloads build an IPen2D from a PenStyle, the second adding an opacity
		/// float.
		/// </summary>
		[Register ("createPen", "(Lcom/scichart/drawing/common/PenStyle;)Lcom/scichart/drawing/common/IPen2D;", "GetCreatePenHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IPen2D CreatePen (global::SciChart.Drawing.Common.PenStyle penStyle);

		[Register ("createPen", "(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;", "GetCreatePenHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IPen2D CreatePen (global::SciChart.Drawing.Common.PenStyle penStyle, float opacity);

		/// <summary>
		/// Builds a pixel texture from an Android Bitmap; the next overload adds a RectF
		/// bitmapRegion.
		/// </summary>
		[Register ("createTexture", "(Landroid/graphics/Bitmap;)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTextureHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap);

		[Register ("createTexture", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTextureHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.RectF bitmapRegion);

		[Register ("createTexture", "(II)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTextureHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (int width, int height);

		/// <summary>
		/// The four resource members all take a ResourceId key; StoreResource accepts any SciChart
		/// IDisposable, and GetResource returns it only as that interface, so callers cast back to
		/// the type they stored.
		/// </summary>
		[Register ("disposeResource", "(Lcom/scichart/drawing/common/ResourceId;)V", "GetDisposeResourceHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		void DisposeResource (global::SciChart.Drawing.Common.ResourceId resourceId);

		[Register ("getResource", "(Lcom/scichart/drawing/common/ResourceId;)Lcom/scichart/core/framework/IDisposable;", "GetGetResourceHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		global::SciChart.Core.Framework.IDisposable GetResource (global::SciChart.Drawing.Common.ResourceId resourceId);

		[Register ("hasResource", "(Lcom/scichart/drawing/common/ResourceId;)Z", "GetHasResourceHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		bool HasResource (global::SciChart.Drawing.Common.ResourceId resourceId);

		[Register ("storeResource", "(Lcom/scichart/drawing/common/ResourceId;Lcom/scichart/core/framework/IDisposable;)V", "GetStoreResourceHandler:SciChart.Drawing.Common.IAssetManager2DInvoker, SciChart.Android.Drawing")]
		void StoreResource (global::SciChart.Drawing.Common.ResourceId resourceId, global::SciChart.Core.Framework.IDisposable resource);


	}
}

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/ITextDrawingContext", "", "SciChart.Drawing.Common.ITextDrawingContextInvoker")]
	public partial interface ITextDrawingContext : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes the same font and int colour as IRenderContext2D.BeginTextDrawing and also returns
		/// a text context.
		/// </summary>
		[Register ("begin", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;", "GetBeginHandler:SciChart.Drawing.Common.ITextDrawingContextInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.ITextDrawingContext Begin (global::SciChart.Drawing.Common.IFont font, int textColor);

		/// <summary>
		/// Returns ITextDrawingContext, so another DrawText can be called straight on the result; x
		/// and y are floats and the text crosses to Java as a String.
		/// </summary>
		[Register ("drawText", "(FFLjava/lang/String;)Lcom/scichart/drawing/common/ITextDrawingContext;", "GetDrawTextHandler:SciChart.Drawing.Common.ITextDrawingContextInvoker, SciChart.Android.Drawing")]
		global::SciChart.Drawing.Common.ITextDrawingContext DrawText (float x, float y, string text);

		/// <summary>
		/// Returns void, so it closes a chain of calls begun with Begin or BeginTextDrawing.
		/// </summary>
		[Register ("end", "()V", "GetEndHandler:SciChart.Drawing.Common.ITextDrawingContextInvoker, SciChart.Android.Drawing")]
		void End ();
	}
}

namespace SciChart.Drawing.Common {
	[Register ("com/scichart/drawing/common/IRenderSurfaceRenderer", "", "SciChart.Drawing.Common.IRenderSurfaceRendererInvoker")]
	public partial interface IRenderSurfaceRenderer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both surface callbacks receive the IRenderSurface involved, so one renderer can tell
		/// which surface is being attached or detached.
		/// </summary>
		[Register ("onSurfaceAttached", "(Lcom/scichart/drawing/common/IRenderSurface;)V", "GetOnSurfaceAttachedHandler:SciChart.Drawing.Common.IRenderSurfaceRendererInvoker, SciChart.Android.Drawing")]
		void OnSurfaceAttached (global::SciChart.Drawing.Common.IRenderSurface surface);

		[Register ("onSurfaceDetached", "(Lcom/scichart/drawing/common/IRenderSurface;)V", "GetOnSurfaceDetachedHandler:SciChart.Drawing.Common.IRenderSurfaceRendererInvoker, SciChart.Android.Drawing")]
		void OnSurfaceDetached (global::SciChart.Drawing.Common.IRenderSurface surface);

		/// <summary>
		/// Receives the new size first and the old size second; after a view grows from 400 by 300
		/// to 800 by 600 the call is (800, 600, 400, 300).
		/// </summary>
		[Register ("onSurfaceSizeChanged", "(IIII)V", "GetOnSurfaceSizeChangedHandler:SciChart.Drawing.Common.IRenderSurfaceRendererInvoker, SciChart.Android.Drawing")]
		void OnSurfaceSizeChanged (int width, int height, int oldWidth, int oldHeight);

		/// <summary>
		/// The render context comes before the asset manager in both the parameter list and the JNI
		/// signature.
		/// </summary>
		[Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V", "GetOnDrawHandler:SciChart.Drawing.Common.IRenderSurfaceRendererInvoker, SciChart.Android.Drawing")]
		void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager);
	}
}

