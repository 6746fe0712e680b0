// Stand-in for SkiaSharp.Extended.Svg's SKSvg: reads an SVG document and records its shapes into an SKPicture, in the
// document's own (view box) coordinates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SkiaSharp.Extended.Svg
{
    public class SKSvg
    {
        private static readonly string[] InheritedAttributes =
        {
            "fill", "fill-opacity", "fill-rule", "stroke", "stroke-width", "stroke-opacity",
            "stroke-linecap", "stroke-linejoin", "stroke-miterlimit", "color", "visibility"
        };

        private readonly Dictionary<string, XElement> definitions = new();

        public SKPicture Picture { get; private set; }

        public SKRect ViewBox { get; private set; }

        public SKPicture Load(string filename)
        {
            using Stream stream = File.OpenRead(filename);
            return Load(stream);
        }

        public SKPicture Load(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root ?? throw new InvalidDataException("The SVG document has no root element.");

            definitions.Clear();
            foreach (XElement element in root.Descendants().Where(e => e.Attribute("id") != null))
                definitions[element.Attribute("id").Value] = element;

            ViewBox = ReadViewBox(root);

            using var recorder = new SKPictureRecorder();
            SKCanvas canvas = recorder.BeginRecording(ViewBox.IsEmpty ? new SKRect(0, 0, 1, 1) : ViewBox);
            SKRect drawn = SKRect.Empty;
            DrawChildren(canvas, root, Style.Root, ref drawn);
            Picture = recorder.EndRecording();

            // Without a view box or a size, the document is as big as what it draws.
            if (ViewBox.IsEmpty)
                ViewBox = drawn;

            return Picture;
        }

        private static SKRect ReadViewBox(XElement root)
        {
            float[] viewBox = ParseNumbers(Attribute(root, "viewBox"));
            if (viewBox.Length == 4)
                return SKRect.Create(viewBox[0], viewBox[1], viewBox[2], viewBox[3]);

            float width = ParseLength(Attribute(root, "width"), 0);
            float height = ParseLength(Attribute(root, "height"), 0);
            return width > 0 && height > 0 ? SKRect.Create(width, height) : SKRect.Empty;
        }

        private void DrawChildren(SKCanvas canvas, XElement parent, Style parentStyle, ref SKRect drawn)
        {
            foreach (XElement element in parent.Elements())
                DrawElement(canvas, element, parentStyle, ref drawn);
        }

        private void DrawElement(SKCanvas canvas, XElement element, Style parentStyle, ref SKRect drawn)
        {
            string name = element.Name.LocalName;
            if (name is "defs" or "title" or "desc" or "metadata" or "linearGradient" or "radialGradient" or "clipPath" or "mask" or "symbol" or "style")
                return;

            Style style = parentStyle.Derive(element);
            if (style["display"] == "none")
                return;

            // A clip-path attribute on an element is not applied in this stub, unlike
            // SkiaSharp.Extended.Svg, which clips the element to the referenced clipPath.
            int saved = canvas.Save();
            SKMatrix transform = ParseTransform(Attribute(element, "transform"));
            canvas.Concat(in transform);

            float opacity = ParseOpacity(style.Own("opacity"));
            if (opacity < 1)
            {
                using var layer = new SKPaint { Color = SKColors.Black.WithAlpha((byte)Math.Round(opacity * 255)) };
                canvas.SaveLayer(layer);
            }

            switch (name)
            {
                case "svg":
                case "g":
                case "a":
                    DrawChildren(canvas, element, style, ref drawn);
                    break;
                case "use":
                    string href = (Attribute(element, "href") ?? element.Attributes().FirstOrDefault(a => a.Name.LocalName == "href")?.Value)?.TrimStart('#');
                    if (href != null && definitions.TryGetValue(href, out XElement used))
                    {
                        canvas.Translate(ParseLength(Attribute(element, "x"), 0), ParseLength(Attribute(element, "y"), 0));
                        DrawElement(canvas, used, style, ref drawn);
                    }
                    break;
                // Elements other than the basic shapes and path, such as text and image, draw
                // nothing in this stub, unlike SkiaSharp.Extended.Svg, which renders text and
                // embedded images.
                default:
                    using (SKPath path = CreatePath(element))
                    {
                        if (path != null && style["visibility"] != "hidden")
                        {
                            DrawPath(canvas, path, style);
                            SKRect bounds = canvas.TotalMatrix.MapRect(path.Bounds);
                            drawn = drawn.IsEmpty ? bounds : SKRect.Union(drawn, bounds);
                        }
                    }
                    break;
            }

            canvas.RestoreToCount(saved);
        }

        private static SKPath CreatePath(XElement element)
        {
            float Number(string attribute) => ParseLength(Attribute(element, attribute), 0);

            var path = new SKPath();
            switch (element.Name.LocalName)
            {
                case "path":
                    SKPath parsed = SKPath.ParseSvgPathData(Attribute(element, "d") ?? string.Empty);
                    path.Dispose();
                    return parsed;
                case "rect":
                    float rx = Number("rx"), ry = Number("ry");
                    if (rx <= 0) rx = ry;
                    if (ry <= 0) ry = rx;
                    path.AddRoundRect(SKRect.Create(Number("x"), Number("y"), Number("width"), Number("height")), rx, ry);
                    return path;
                case "circle":
                    path.AddCircle(Number("cx"), Number("cy"), Number("r"));
                    return path;
                case "ellipse":
                    float cx = Number("cx"), cy = Number("cy"), erx = Number("rx"), ery = Number("ry");
                    path.AddOval(new SKRect(cx - erx, cy - ery, cx + erx, cy + ery));
                    return path;
                case "line":
                    path.MoveTo(Number("x1"), Number("y1"));
                    path.LineTo(Number("x2"), Number("y2"));
                    return path;
                case "polyline":
                case "polygon":
                    float[] points = ParseNumbers(Attribute(element, "points"));
                    SKPoint[] vertices = Enumerable.Range(0, points.Length / 2).Select(i => new SKPoint(points[2 * i], points[2 * i + 1])).ToArray();
                    if (vertices.Length > 0)
                        path.AddPoly(vertices, element.Name.LocalName == "polygon");
                    return path;
                default:
                    path.Dispose();
                    return null;
            }
        }

        private void DrawPath(SKCanvas canvas, SKPath path, Style style)
        {
            path.FillType = style["fill-rule"] == "evenodd" ? SKPathFillType.EvenOdd : SKPathFillType.Winding;

            using (SKPaint fill = CreatePaint(style["fill"] ?? "black", ParseOpacity(style["fill-opacity"]), style, path.Bounds))
            {
                if (fill != null)
                {
                    fill.Style = SKPaintStyle.Fill;
                    canvas.DrawPath(path, fill);
                }
            }

            using (SKPaint stroke = CreatePaint(style["stroke"] ?? "none", ParseOpacity(style["stroke-opacity"]), style, path.Bounds))
            {
                if (stroke != null)
                {
                    stroke.Style = SKPaintStyle.Stroke;
                    stroke.StrokeWidth = ParseLength(style["stroke-width"], 1);
                    stroke.StrokeCap = style["stroke-linecap"] switch { "round" => SKStrokeCap.Round, "square" => SKStrokeCap.Square, _ => SKStrokeCap.Butt };
                    stroke.StrokeJoin = style["stroke-linejoin"] switch { "round" => SKStrokeJoin.Round, "bevel" => SKStrokeJoin.Bevel, _ => SKStrokeJoin.Miter };
                    stroke.StrokeMiter = ParseLength(style["stroke-miterlimit"], 4);
                    canvas.DrawPath(path, stroke);
                }
            }
        }

        private SKPaint CreatePaint(string value, float opacity, Style style, SKRect bounds)
        {
            value = value.Trim();
            if (value == "none" || value == "transparent")
                return null;

            var paint = new SKPaint { IsAntialias = true };

            Match reference = Regex.Match(value, @"url\(\s*['""]?#([^'"")]+)['""]?\s*\)");
            if (reference.Success)
            {
                if (definitions.TryGetValue(reference.Groups[1].Value, out XElement gradient) && CreateGradient(gradient, opacity, bounds) is SKShader shader)
                {
                    paint.Color = SKColors.Black;
                    paint.Shader = shader;
                    return paint;
                }

                // A missing paint server falls back to what follows the reference, if anything.
                value = value.Substring(reference.Index + reference.Length).Trim();
                if (value.Length == 0 || value == "none")
                {
                    paint.Dispose();
                    return null;
                }
            }

            if (value == "currentColor")
                value = style["color"] ?? "black";

            SKColor color = ParseColor(value);
            paint.Color = color.WithAlpha((byte)Math.Round(color.Alpha * opacity));
            return paint;
        }

        private SKShader CreateGradient(XElement gradient, float opacity, SKRect bounds)
        {
            // Stops may come from the gradient this one refers to.
            XElement withStops = gradient;
            while (!withStops.Elements().Any(e => e.Name.LocalName == "stop")
                && (Attribute(withStops, "href") ?? withStops.Attributes().FirstOrDefault(a => a.Name.LocalName == "href")?.Value) is string href
                && definitions.TryGetValue(href.TrimStart('#'), out XElement next) && next != withStops)
                withStops = next;

            var stops = withStops.Elements().Where(e => e.Name.LocalName == "stop").Select(stop =>
            {
                Style stopStyle = Style.Root.Derive(stop);
                SKColor color = ParseColor(stopStyle["stop-color"] ?? "black");
                float alpha = ParseOpacity(stopStyle["stop-opacity"]) * opacity;
                return (Offset: Math.Clamp(ParseFraction(Attribute(stop, "offset"), 0), 0, 1), Color: color.WithAlpha((byte)Math.Round(color.Alpha * alpha)));
            }).ToArray();

            if (stops.Length == 0)
                return null;

            bool userSpace = Attribute(gradient, "gradientUnits") == "userSpaceOnUse";
            SKMatrix local = userSpace
                ? SKMatrix.Identity
                : SKMatrix.CreateScale(bounds.Width, bounds.Height).PostConcat(SKMatrix.CreateTranslation(bounds.Left, bounds.Top));
            local = ParseTransform(Attribute(gradient, "gradientTransform")).PostConcat(local);

            SKColor[] colors = stops.Select(s => s.Color).ToArray();
            float[] offsets = stops.Select(s => s.Offset).ToArray();
            float Coordinate(string attribute, float fallback, float extent) => ParseFraction(Attribute(gradient, attribute), fallback, userSpace ? extent : 1);
            SKShaderTileMode mode = Attribute(gradient, "spreadMethod") switch { "reflect" => SKShaderTileMode.Mirror, "repeat" => SKShaderTileMode.Repeat, _ => SKShaderTileMode.Clamp };

            if (gradient.Name.LocalName == "radialGradient")
            {
                var center = new SKPoint(Coordinate("cx", 0.5f, ViewBox.Width), Coordinate("cy", 0.5f, ViewBox.Height));
                return SKShader.CreateRadialGradient(center, Coordinate("r", 0.5f, ViewBox.Width), colors, offsets, mode, local);
            }

            var start = new SKPoint(Coordinate("x1", 0, ViewBox.Width), Coordinate("y1", 0, ViewBox.Height));
            var end = new SKPoint(Coordinate("x2", 1, ViewBox.Width), Coordinate("y2", 0, ViewBox.Height));
            return SKShader.CreateLinearGradient(start, end, colors, offsets, mode, local);
        }

        private static string Attribute(XElement element, string name) => element.Attribute(name)?.Value;

        private static float[] ParseNumbers(string value)
            => string.IsNullOrWhiteSpace(value)
                ? Array.Empty<float>()
                : Regex.Matches(value, @"[-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?").Select(m => float.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();

        private static float ParseLength(string value, float fallback)
        {
            float[] numbers = ParseNumbers(value);
            if (numbers.Length == 0)
                return fallback;

            string unit = value.Trim().TrimStart('-', '+', '.', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9').Trim();
            return unit switch
            {
                "pt" => numbers[0] * 4f / 3f,
                "pc" => numbers[0] * 16f,
                "mm" => numbers[0] * 96f / 25.4f,
                "cm" => numbers[0] * 96f / 2.54f,
                "in" => numbers[0] * 96f,
                "em" => numbers[0] * 16f,
                _ => numbers[0]
            };
        }

        private static float ParseFraction(string value, float fallback, float extent = 1)
        {
            if (string.IsNullOrWhiteSpace(value))
                return fallback;

            float number = ParseLength(value, fallback);
            return value.TrimEnd().EndsWith("%", StringComparison.Ordinal) ? number / 100f * extent : number;
        }

        private static float ParseOpacity(string value) => Math.Clamp(ParseFraction(value, 1), 0, 1);

        private static SKColor ParseColor(string value)
        {
            value = value.Trim();

            Match rgb = Regex.Match(value, @"^rgba?\(([^)]*)\)$", RegexOptions.IgnoreCase);
            if (rgb.Success)
            {
                string[] parts = rgb.Groups[1].Value.Split(new[] { ',', ' ', '/' }, StringSplitOptions.RemoveEmptyEntries);
                byte Channel(int i) => (byte)Math.Round(Math.Clamp(parts[i].EndsWith("%") ? ParseLength(parts[i], 0) * 2.55f : ParseLength(parts[i], 0), 0, 255));
                byte alpha = parts.Length > 3 ? (byte)Math.Round(Math.Clamp(ParseFraction(parts[3], 1), 0, 1) * 255) : (byte)255;
                return parts.Length >= 3 ? new SKColor(Channel(0), Channel(1), Channel(2), alpha) : SKColors.Black;
            }

            if (value.StartsWith("#", StringComparison.Ordinal) && SKColor.TryParse(value, out SKColor hex))
                return hex;

            FieldInfo named = typeof(SKColors).GetField(value, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return named?.GetValue(null) is SKColor color ? color : SKColors.Black;
        }

        private static SKMatrix ParseTransform(string value)
        {
            SKMatrix result = SKMatrix.Identity;
            if (string.IsNullOrWhiteSpace(value))
                return result;

            foreach (Match match in Regex.Matches(value, @"(\w+)\s*\(([^)]*)\)"))
            {
                float[] a = ParseNumbers(match.Groups[2].Value);
                float Arg(int i, float fallback = 0) => i < a.Length ? a[i] : fallback;

                SKMatrix step = match.Groups[1].Value switch
                {
                    "matrix" when a.Length == 6 => new SKMatrix(a[0], a[2], a[4], a[1], a[3], a[5], 0, 0, 1),
                    "translate" => SKMatrix.CreateTranslation(Arg(0), Arg(1)),
                    "scale" => SKMatrix.CreateScale(Arg(0, 1), Arg(1, Arg(0, 1))),
                    "rotate" => SKMatrix.CreateRotationDegrees(Arg(0), Arg(1), Arg(2)),
                    "skewX" => SKMatrix.CreateSkew((float)Math.Tan(Arg(0) * Math.PI / 180), 0),
                    "skewY" => SKMatrix.CreateSkew(0, (float)Math.Tan(Arg(0) * Math.PI / 180)),
                    _ => SKMatrix.Identity
                };

                // Each step applies to the coordinates after the ones that follow it.
                result = result.PreConcat(step);
            }

            return result;
        }

        /// <summary>
        /// An element's presentation attributes and style declarations, with the inherited ones of its parents.
        /// </summary>
        private sealed class Style
        {
            public static readonly Style Root = new(new Dictionary<string, string>(), new Dictionary<string, string>());

            private readonly Dictionary<string, string> values;
            private readonly Dictionary<string, string> own;

            private Style(Dictionary<string, string> values, Dictionary<string, string> own)
            {
                this.values = values;
                this.own = own;
            }

            public string this[string name] => values.TryGetValue(name, out string value) ? value : null;

            public string Own(string name) => own.TryGetValue(name, out string value) ? value : null;

            public Style Derive(XElement element)
            {
                var declared = new Dictionary<string, string>();
                foreach (XAttribute attribute in element.Attributes().Where(a => a.Name.Namespace == XNamespace.None))
                    declared[attribute.Name.LocalName] = attribute.Value.Trim();

                foreach (string declaration in (Attribute(element, "style") ?? string.Empty).Split(';'))
                {
                    int colon = declaration.IndexOf(':');
                    if (colon > 0)
                        declared[declaration.Substring(0, colon).Trim()] = declaration.Substring(colon + 1).Trim();
                }

                var inherited = values.Where(v => InheritedAttributes.Contains(v.Key)).ToDictionary(v => v.Key, v => v.Value);
                foreach (var pair in declared.Where(d => d.Value != "inherit"))
                    inherited[pair.Key] = pair.Value;

                return new Style(inherited, declared);
            }
        }
    }
}
