// Stand-in for Android.Graphics and Android.Media.ExifInterface of Mono.Android: bitmaps, canvas,
// paint and matrix handed on to System.Drawing (Mono, Debian's libgdiplus).
using System;
using System.IO;
using SD = System.Drawing;
using SD2 = System.Drawing.Drawing2D;

namespace Android.Graphics
{
    public enum Format { Rgb565 = 4, Jpeg = 256 }

    public struct Color
    {
        public int Argb;
        public Color(int argb) { Argb = argb; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { Argb = (a << 24) | (r << 16) | (g << 8) | b; }
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Green => new Color(unchecked((int)0xFF00FF00));
        public static Color Blue => new Color(unchecked((int)0xFF0000FF));
        public static Color Yellow => new Color(unchecked((int)0xFFFFFF00));
        public static Color Gray => new Color(unchecked((int)0xFF888888));
        public static Color Transparent => new Color(0);
        public static Color OrangeRed => new Color(unchecked((int)0xFFFF4500));
        public static Color Rgb(int r, int g, int b) => new Color(r, g, b);
        public static Color ParseColor(string s) => new Color(unchecked((int)Convert.ToUInt32(s.TrimStart('#').Length == 6 ? "FF" + s.TrimStart('#') : s.TrimStart('#'), 16)));
        public static implicit operator int(Color c) => c.Argb;
        internal SD.Color ToDrawing() => SD.Color.FromArgb(Argb);
    }

    public class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int CenterX() => (Left + Right) / 2;
        public int CenterY() => (Top + Bottom) / 2;
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
    }

    public class RectF : Java.Lang.Object
    {
        public float Left, Top, Right, Bottom;
        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    public class Matrix : Java.Lang.Object
    {
        internal readonly SD2.Matrix M = new SD2.Matrix();
        public void SetScale(float sx, float sy) { M.Reset(); M.Scale(sx, sy); }
        public bool PostScale(float sx, float sy) { M.Scale(sx, sy, SD2.MatrixOrder.Append); return true; }
        public bool PostScale(float sx, float sy, float px, float py) { M.Translate(-px, -py, SD2.MatrixOrder.Append); M.Scale(sx, sy, SD2.MatrixOrder.Append); M.Translate(px, py, SD2.MatrixOrder.Append); return true; }
        public bool PostRotate(float degrees) { M.Rotate(degrees, SD2.MatrixOrder.Append); return true; }
        public bool PostTranslate(float dx, float dy) { M.Translate(dx, dy, SD2.MatrixOrder.Append); return true; }
        public void SetRotate(float degrees) { M.Reset(); M.Rotate(degrees); }
        public void Set(Matrix src) { M.Reset(); M.Multiply(src.M); }
        /// <summary>The runner's view of a zoom and drag: the scale and the move.</summary>
        public override string ToString() { var e = M.Elements; return $"(zoom {e[0]:0.##}x{e[3]:0.##} move {e[4]:0.#},{e[5]:0.#})"; }
    }

    public class Bitmap : Java.Lang.Object
    {
        internal SD.Bitmap Image;
        internal Bitmap(SD.Bitmap image) { Image = image; }
        public int Width => Image.Width;
        public int Height => Image.Height;
        public int ByteCount => Width * Height * 4;
        public bool IsRecycled { get; private set; }
        public void Recycle() { IsRecycled = true; }

        public enum CompressFormat { Jpeg = 0, Png = 1, Webp = 2 }
        public sealed class Config : Java.Lang.Object
        {
            public static readonly Config Argb8888 = new Config(), Rgb565 = new Config(), Argb4444 = new Config();
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(new SD.Bitmap(Math.Max(1, width), Math.Max(1, height)));
        public static Bitmap CreateBitmap(Bitmap source) => new Bitmap(new SD.Bitmap(source.Image));
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => CreateBitmap(source, x, y, width, height, null, false);
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var crop = source.Image.Clone(new SD.Rectangle(x, y, width, height), source.Image.PixelFormat);
            if (m == null || m.M.IsIdentity) return new Bitmap(crop);
            var corners = new[] { new SD.PointF(0, 0), new SD.PointF(width, 0), new SD.PointF(0, height), new SD.PointF(width, height) };
            m.M.TransformPoints(corners);
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (var p in corners) { minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y); maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y); }
            var result = new SD.Bitmap((int)Math.Round(maxX - minX), (int)Math.Round(maxY - minY));
            using (var g = SD.Graphics.FromImage(result))
            {
                var t = m.M.Clone();
                t.Translate(-minX, -minY, SD2.MatrixOrder.Append);
                g.Transform = t;
                g.DrawImage(crop, 0, 0, width, height);
            }
            return new Bitmap(result);
        }
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            new Bitmap(new SD.Bitmap(src.Image, Math.Max(1, dstWidth), Math.Max(1, dstHeight)));

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (format == CompressFormat.Png) { Image.Save(stream, SD.Imaging.ImageFormat.Png); return true; }
            var codec = Array.Find(SD.Imaging.ImageCodecInfo.GetImageEncoders(), c => c.FormatID == SD.Imaging.ImageFormat.Jpeg.Guid);
            var p = new SD.Imaging.EncoderParameters(1);
            p.Param[0] = new SD.Imaging.EncoderParameter(SD.Imaging.Encoder.Quality, (long)quality);
            Image.Save(stream, codec, p);
            return true;
        }
        public int GetPixel(int x, int y) => Image.GetPixel(x, y).ToArgb();
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds;
            public int InSampleSize = 1;
            public int OutWidth, OutHeight;
            public Bitmap.Config InPreferredConfig;
            public bool InPurgeable, InInputShareable;
        }
        /// <summary>A stream the caller hands in stays open, as on Android.</summary>
        static Bitmap Decode(Func<Stream> open, Options o, bool own = true)
        {
            var s = open();
            try
            {
                using (var img = SD.Image.FromStream(s))
                {
                    if (o != null) { o.OutWidth = img.Width; o.OutHeight = img.Height; }
                    if (o != null && o.InJustDecodeBounds) return null;
                    int n = Math.Max(1, o?.InSampleSize ?? 1);
                    return new Bitmap(new SD.Bitmap(img, Math.Max(1, img.Width / n), Math.Max(1, img.Height / n)));
                }
            }
            catch (ArgumentException) { return null; }
            catch (IOException) { return null; }
            finally { if (own) s.Dispose(); }
        }
        public static Bitmap DecodeFile(string path) => DecodeFile(path, null);
        public static Bitmap DecodeFile(string path, Options o) => File.Exists(path) ? Decode(() => File.OpenRead(path), o) : null;
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeByteArray(data, offset, length, null);
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options o) => Decode(() => new MemoryStream(data, offset, length), o);
        public static Bitmap DecodeStream(Stream s) => Decode(() => s, null, false);
        public static Bitmap DecodeStream(Stream s, Rect outPadding, Options o) => Decode(() => s, o, false);
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => DecodeFile(Android.App.Host.DrawablePath(id));
    }

    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { Flags = flags; }
        public PaintFlags Flags { get; set; }
        public int Alpha { get; set; } = 255;
        public Align TextAlign { get; set; }
        public Typeface Typeface { get; set; }
        public Typeface SetTypeface(Typeface t) => Typeface = t;
        public Xfermode Xfermode { get; private set; }
        public Xfermode SetXfermode(Xfermode mode) => Xfermode = mode;
        public enum Align { Left = 0, Center = 1, Right = 2 }
        public Color Color { get; set; } = Color.Black;
        public float TextSize { get; set; } = 12;
        public float StrokeWidth { get; set; } = 1;
        public Style MyStyle;
        public void SetStyle(Style style) { MyStyle = style; }
        public bool AntiAlias { get; set; }
        public void SetARGB(int a, int r, int g, int b) => Color = new Color(r, g, b, a);
        public float MeasureText(string text) => text.Length * TextSize * 0.6f;
        public enum Style { Fill = 0, Stroke = 1, FillAndStroke = 2 }
        public enum Cap { Butt = 0, Round = 1, Square = 2 }
        public enum Join { Miter = 0, Round = 1, Bevel = 2 }
        public Cap StrokeCap { get; set; }
        public Join StrokeJoin { get; set; }
        public bool Dither { get; set; }
        internal SD.Font Font() => new SD.Font(SD.FontFamily.GenericSansSerif, Math.Max(1, TextSize), SD.GraphicsUnit.Pixel);
    }
    [Flags] public enum PaintFlags { AntiAlias = 1, Dither = 4, UnderlineText = 8 }
    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
    public class Typeface : Java.Lang.Object
    {
        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface();
        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface();
        public static Typeface Default => new Typeface();
    }
    public class Xfermode : Java.Lang.Object { }
    public class PorterDuffXfermode : Xfermode { public PorterDuffXfermode(PorterDuff.Mode mode) { Mode = mode; } public PorterDuff.Mode Mode { get; } }
    public class PorterDuff : Java.Lang.Object { public enum Mode { Clear = 0, Src = 1, SrcOver = 3, Xor = 11 } }
    public class Region : Java.Lang.Object { public enum Op { Difference = 0, Intersect = 1, Union = 2, Xor = 3, ReverseDifference = 4, Replace = 5 } }
    [Flags] public enum SaveFlags { All = 31 }
    public class Point : Java.Lang.Object { public int X, Y; public Point() { } public Point(int x, int y) { X = x; Y = y; } }

    public class Path : Java.Lang.Object
    {
        internal readonly SD2.GraphicsPath P = new SD2.GraphicsPath();
        SD.PointF last;
        public void MoveTo(float x, float y) { P.StartFigure(); last = new SD.PointF(x, y); }
        public void LineTo(float x, float y) { var p = new SD.PointF(x, y); P.AddLine(last, p); last = p; }
        public void QuadTo(float x1, float y1, float x2, float y2) => LineTo(x2, y2);
        public void Reset() => P.Reset();
        public void AddCircle(float x, float y, float radius, Direction dir) => P.AddEllipse(x - radius, y - radius, 2 * radius, 2 * radius);
        public enum Direction { Cw = 0, Ccw = 1 }
    }

    public class Canvas : Java.Lang.Object
    {
        readonly SD.Graphics g;
        public Canvas() { }
        public Canvas(Bitmap bitmap) { g = SD.Graphics.FromImage(bitmap.Image); }
        public int Width => (int)(g?.VisibleClipBounds.Width ?? 0);
        public int Height => (int)(g?.VisibleClipBounds.Height ?? 0);
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) => g?.DrawImage(bitmap.Image, left, top, bitmap.Width, bitmap.Height);
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) =>
            g?.DrawImage(bitmap.Image, new SD.Rectangle(dst.Left, dst.Top, dst.Width(), dst.Height()), src == null ? new SD.Rectangle(0, 0, bitmap.Width, bitmap.Height) : new SD.Rectangle(src.Left, src.Top, src.Width(), src.Height()), SD.GraphicsUnit.Pixel);
        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { if (g == null) return; var t = g.Transform; g.Transform = matrix.M; g.DrawImage(bitmap.Image, 0, 0, bitmap.Width, bitmap.Height); g.Transform = t; }
        public void DrawText(string text, float x, float y, Paint paint)
        {
            if (g == null) return;
            using (var f = paint.Font()) using (var b = new SD.SolidBrush(paint.Color.ToDrawing())) g.DrawString(text, f, b, x, y - paint.TextSize);
        }
        public void DrawColor(Color color) => g?.Clear(color.ToDrawing());
        public void DrawLine(float x1, float y1, float x2, float y2, Paint paint) { using (var p = new SD.Pen(paint.Color.ToDrawing(), paint.StrokeWidth)) g?.DrawLine(p, x1, y1, x2, y2); }
        public void DrawPath(Path path, Paint paint) { using (var p = new SD.Pen(paint.Color.ToDrawing(), paint.StrokeWidth)) g?.DrawPath(p, path.P); }
        public void DrawRect(float l, float t, float r, float b, Paint paint) { using (var br = new SD.SolidBrush(paint.Color.ToDrawing())) g?.FillRectangle(br, l, t, r - l, b - t); }
        public void DrawRect(Rect r, Paint paint) => DrawRect(r.Left, r.Top, r.Right, r.Bottom, paint);
        public void DrawCircle(float cx, float cy, float radius, Paint paint) { using (var br = new SD.SolidBrush(paint.Color.ToDrawing())) g?.FillEllipse(br, cx - radius, cy - radius, 2 * radius, 2 * radius); }
        public int Save() { return 0; }
        public int Save(SaveFlags flags) { return 0; }
        public bool ClipPath(Path path, Region.Op op) => true;
        /// <summary>Fills the whole canvas with the paint; the Clear mode erases it to transparent.</summary>
        public void DrawPaint(Paint paint) => g?.Clear((paint.Xfermode as PorterDuffXfermode)?.Mode == PorterDuff.Mode.Clear ? SD.Color.Transparent : paint.Color.ToDrawing());
        public void Restore() { }
        public void Rotate(float degrees) => g?.RotateTransform(degrees);
        public void Translate(float dx, float dy) => g?.TranslateTransform(dx, dy);
        public void Scale(float sx, float sy) => g?.ScaleTransform(sx, sy);
    }
}

namespace Android.Media
{
    /// <summary>Reads the orientation tag (0x0112) of a JPEG through System.Drawing.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        public const int OrientationNormal = 1, OrientationRotate90 = 6, OrientationRotate180 = 3, OrientationRotate270 = 8;
        readonly string path;
        public ExifInterface(string path)
        {
            if (!File.Exists(path)) throw new IOException(path);
            this.path = path;
        }
        public int GetAttributeInt(string tag, int defaultValue)
        {
            try
            {
                using (var img = SD.Image.FromFile(path))
                {
                    if (Array.IndexOf(img.PropertyIdList, 0x0112) < 0) return defaultValue;
                    return BitConverter.ToUInt16(img.GetPropertyItem(0x0112).Value, 0);
                }
            }
            catch (Exception) { return defaultValue; }
        }
    }
}

namespace Java.Lang
{
    public class OutOfMemoryError : System.Exception { }
}

namespace Android.Graphics
{
    /// <summary>The 3D transform helper; identity here (no drawing happens).</summary>
    public class Camera : Java.Lang.Object
    {
        public void Save() { }
        public void Restore() { }
        public void RotateX(float deg) { }
        public void RotateY(float deg) { }
        public void Translate(float x, float y, float z) { }
        public void GetMatrix(Matrix matrix) { }
    }
}

namespace Android.Media
{
    public enum AudioSource { Mic = 1 }
    public enum OutputFormat { Default = 0, ThreeGpp = 1, Mpeg4 = 2, AmrNb = 3 }
    public enum AudioEncoder { Default = 0, AmrNb = 1, Aac = 3, AacAdts = 6 }

    /// <summary>The player: plays nothing, records what it was given.</summary>
    public class MediaPlayer : Java.Lang.Object
    {
        public string Source { get; private set; }
        public void SetDataSource(string path) => Source = path;
        public void SetDataSource(Android.Content.Context context, Android.Net.Uri uri) => Source = uri.ToString();
        public void Prepare() { if (!File.Exists(Source.Replace("file://", ""))) throw new IOException(Source); }
        public void Start() { }
        public void Stop() { }
        public void Release() { }
        public bool IsPlaying => false;
        public event EventHandler Completion;
    }

    /// <summary>The microphone: on Stop it writes a short stand-in recording to the output file.</summary>
    public class MediaRecorder : Java.Lang.Object
    {
        string file;
        DateTime started;
        public void SetAudioSource(AudioSource source) { }
        public void SetOutputFormat(OutputFormat format) { }
        public void SetOutputFile(string path) => file = path;
        public void SetAudioEncoder(AudioEncoder encoder) { }
        public void SetAudioChannels(int n) { }
        public void SetAudioSamplingRate(int rate) { }
        public void SetAudioEncodingBitRate(int rate) { }
        public void SetMaxDuration(int ms) { }
        public void Prepare() { }
        public void Start() => started = DateTime.Now;
        public void Stop() => File.WriteAllText(file, "stand-in recording of " + (DateTime.Now - started).TotalSeconds.ToString("0.0") + " s");
        public void Reset() { }
        public void Release() { }
    }
}

namespace Android.Graphics.Drawables
{
    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Android.Graphics.Bitmap bitmap) { Bitmap = bitmap; }
        public Android.Graphics.Bitmap Bitmap { get; }
    }
}

namespace Android.Text
{
    public class TextPaint : Android.Graphics.Paint { }
    public class Layout : Java.Lang.Object
    {
        public enum Alignment { AlignNormal = 0, AlignOpposite = 1, AlignCenter = 2 }
    }
    /// <summary>Lays text out in lines of the given width and draws it.</summary>
    public class StaticLayout : Layout
    {
        readonly string text;
        readonly TextPaint paint;
        readonly int width;
        public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd, bool includePad)
        { text = source ?? ""; this.paint = paint; this.width = width; }
        public StaticLayout(Java.Lang.ICharSequence source, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd, bool includePad)
            : this(source?.ToString(), paint, width, align, spacingMult, spacingAdd, includePad) { }
        public int Height => (int)(paint.TextSize * 1.2f) * Lines().Count;
        System.Collections.Generic.List<string> Lines()
        {
            var lines = new System.Collections.Generic.List<string>();
            int perLine = System.Math.Max(1, (int)(width / System.Math.Max(1, paint.TextSize)));
            foreach (var part in text.Split('\n'))
            {
                // as Android's StaticLayout, spaces past the end of a full line hang there instead of wrapping
                string line = "";
                foreach (char c in part)
                {
                    if (c == ' ' && line.Length >= perLine) continue;
                    if (line.Length >= perLine) { lines.Add(line.TrimEnd()); line = ""; }
                    line += c;
                }
                lines.Add(line.TrimEnd());
            }
            return lines;
        }
        public void Draw(Android.Graphics.Canvas canvas)
        {
            float y = paint.TextSize;
            foreach (var line in Lines()) { canvas.DrawText(line, 0, y, paint); y += paint.TextSize * 1.2f; }
        }
    }
}
namespace Android.Text.Style
{
    public class StyleSpan : Java.Lang.Object { public StyleSpan(Android.Graphics.TypefaceStyle style) { } }
}
