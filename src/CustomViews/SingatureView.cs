/*
 * Captures a finger-drawn signature and saves it as a watermarked JPEG. Touch events build a
 * smoothed Path, and each OnDraw strokes that path into an offscreen bitmap the size of the view.
 * Strokes therefore accumulate there even after the path is reset at finger-up, and the bitmap is
 * shown over a white background. save renders the view, shrinks it, stamps a drawable watermark
 * and a timestamp-plus-GPS text, and writes the result; clear erases the offscreen bitmap. That
 * bitmap is created only after the first layout pass, and OnDraw and save do nothing until it
 * exists.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Object = Java.Lang.Object;
using Java.IO;
using Java.Lang;
using Java.Text;
using Java.Util;
using Math = System.Math;
using String = System.String;
using Android.Media;
using File = Java.IO.File;
using MemoryStream = Java.IO.ByteArrayOutputStream;
using Color = Android.Graphics.Color;
using Android.Text;

namespace BririVio.CustomViews
{
    public class SingatureView : View
    {
        Context Context;
        private Paint mPaint;
        private Path mPath;
        /// <summary>
        /// Offscreen canvas over mBitmap. Strokes are painted here rather than on the view canvas,
        /// which is what makes them persist between draws.
        /// </summary>
        private Canvas mCanvas;
        private Bitmap mBitmap;
        /// <summary>
        /// Last touch point. mLastY stays 0 until a touch happens, and save refuses to write while
        /// it is 0.
        /// </summary>
        private float mLastX;
        private float mLastY;

        public SingatureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }
        public SingatureView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// 初始化画笔
        /// </summary>
        private void Initialize()
        {

            //需要通过设置layer type为layer_type_software来支持橡皮擦的擦除效果

            SetLayerType(LayerType.Software, null);
            mPaint = new Paint(PaintFlags.AntiAlias | PaintFlags.Dither);
            mPaint.StrokeWidth = 20;
            mPaint.Color = Color.Black;
            mPaint.SetStyle(Paint.Style.Stroke);
            mPaint.StrokeJoin = Paint.Join.Round;
            mPaint.StrokeCap = Paint.Cap.Round;
            mPath = new Path();
            // Posted so it runs after layout, when Width and Height hold the real size; before
            // layout both are 0.
            Post(() =>
            {
                //初始化一个跟这个View相同大小的画板
                mBitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);
                mCanvas = new Canvas(mBitmap);
            });
        }

        /// <summary>
        /// 重写onDraw，将画布背景改为白色，将刚刚的同样大小的bitmap给显示出来，并把画笔缓存的路径给画出来
        /// </summary>
        /// <param name="canvas"></param>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // Until the posted bitmap exists nothing is drawn, not even the white background.
            if (mBitmap != null)
            {
                canvas.DrawColor(Color.White);
                drawSignaturePath();
                canvas.DrawBitmap(mBitmap, 0, 0, null);
            }
        }


        /// <summary>
        /// 清除屏幕中的内容，可以想象成我们使用橡皮擦擦掉绘制的内容
        /// </summary>
        public void clear()
        {
            // In Clear mode, DrawPaint erases every pixel of mBitmap to transparent. The mode is
            // then set to Src so that later strokes paint normally again.
            mPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));
            mCanvas.DrawPaint(mPaint);
            mPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Src));
            mPath.Reset();
            Invalidate();
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        public bool save(string filePath, string GPSpath)
        {
            if (mBitmap != null)
            {
                // Refuses to save while no touch has been recorded. save also returns false when
                // any bitmap step yields null.
                if (mLastY != 0)
                {

                    // Order matters: on their normal path addWatermark and GetWaterBitmap recycle
                    // the bitmaps they are given, so only the bitmap each one returns may be used
                    // afterwards.
                    Bitmap watermark = decodeResouce(Resources, Resource.Drawable.watermark_icon);
                    Bitmap targetmap = getViewBitmap();
                    Bitmap waterimg = addWatermark(targetmap, watermark);
                    if (waterimg == null)
                        return false;
                    watermark = null;
                    targetmap = null;
                    waterimg = GetWaterBitmap(waterimg, GPSpath);
                    if (waterimg == null)
                        return false;


                    File file = new File(filePath);
                    Java.IO.FileOutputStream fos = null;
                    System.IO.MemoryStream outStream = new System.IO.MemoryStream();
                    try
                    {
                        // Quality 30 of 100 favours file size over detail. The whole JPEG is
                        // buffered in memory, then written with FileMode.Create, which replaces
                        // any existing file.
                        waterimg.Compress(Bitmap.CompressFormat.Jpeg, 30, outStream); //质量压缩方法，把压缩后的数据存放到outStream中
                        using (System.IO.FileStream fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
                        {
                            fileStream.Write(outStream.ToArray(), 0, (int)outStream.Length);
                            fileStream.Flush();
                            fileStream.Close();
                            waterimg = null;

                            return true;
                        }
                    }
                    catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
                    {
                        // Only I/O and permission errors are caught here; they are written to
                        // standard error, and save falls through to return false.
                        System.Console.Error.WriteLine(e);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 添加文字水印
        /// </summary>
        private Bitmap GetWaterBitmap(Bitmap bitmap, string GPSpath)
            {
                try
                {
                    Bitmap newb = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);   //创建一个新的和SRC长度宽度一样的位图
                    Canvas cv = new Canvas(newb);
                    //draw src into
                    cv.DrawBitmap(bitmap, 0, 0, null);//在 0，0坐标开始画入src

                    TextPaint textPaint = new TextPaint();
                    textPaint.Color = Color.Red;
                    textPaint.TextSize = 60;
                    //设置字体格式为粗斜体
                    string familyname = "黑体";
                    Typeface font = Typeface.Create(familyname, TypefaceStyle.BoldItalic);

                    textPaint.SetTypeface(font);

                    // 从左到右书写
                    textPaint.TextAlign = Android.Graphics.Paint.Align.Left;
                    // Pads the timestamp with one space per pixel of bitmap width minus the
                    // timestamp's character count. A 400-pixel-wide bitmap and a 19-character
                    // timestamp give 381 spaces before the GPS text.
                    double n = bitmap.Width - DateTime.Now.ToString().Length;

                    string timefill = "";
                for (int i = 0; i < n; i++)
                {
                    timefill += " ";
                }
                // The text is laid out 40 pixels narrower than the bitmap. It is drawn starting 10
                // pixels from the left edge and 160 pixels above the bottom.
                string watermarkText = DateTime.Now.ToString()+ timefill+ GPSpath;

                    //设置带文字内容的布局
                StaticLayout layout = new StaticLayout(watermarkText, textPaint, bitmap.Width - 40,
                        Layout.Alignment.AlignNormal, 1.2f, 0.0f, true);

                    //cv移到图片底部
                    cv.Translate(10, bitmap.Height-160);
                    //开始生成带文字的图片
                    layout.Draw(cv);

                    //如果bitmap被修改为null，则该Bitmap就会被系统回收。
                    //所谓回收就是原来占用的内存重新回缩成以前没载入图片的样子，
                    //这样其它图片需要使用更大的内存的时候就不会发生OOM了。
                    if (bitmap != null && !bitmap.IsRecycled)
                    {
                        bitmap.Recycle();
                        JavaSystem.Gc(); // 提醒系统及时回收  
                    }

                    cv.Save(SaveFlags.All);//保存 
                    cv.Restore();//恢复
                    return newb;
                }
                catch (OutOfMemoryError m)
                {
                    // An out-of-memory failure while allocating or drawing returns null, which
                    // save treats as failure.
                    return null;
                }
            

        }


        /// <summary>
        /// 创建签名图片
        /// </summary>
        /// <returns></returns>
        public Bitmap getViewBitmap()
        {
            // Renders the whole view, white background plus strokes, into an RGB565 copy, then
            // scales it to half the width and a quarter of the height: an 800 x 600 view becomes
            // 400 x 150.
            Bitmap bitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Rgb565);
            Canvas canvas = new Canvas(bitmap);
            Draw(canvas);
            Bitmap finbitmap = Bitmap.CreateScaledBitmap(bitmap, bitmap.Width/2, bitmap.Height/4,false);
            // The full-size render is recycled, and only the scaled copy is returned.
            bitmap.Recycle();
            return finbitmap;
        }

        public Bitmap decodeResouce(Resources resources, int id)
        {

            BitmapFactory.Options options = new BitmapFactory.Options();
            TypedValue value = new TypedValue();
            // This first open only fills value and is closed at once; the bitmap is decoded from a
            // second stream.
            resources.OpenRawResource(id, value).Close();
            options.InSampleSize = 0;
            System.IO.Stream stream = resources.OpenRawResource(id);
            options.InPurgeable = true;
            options.InInputShareable = true;
            /**
              * inPreferredConfig 的默认值ARGB_8888,可以显示透明背景,若换成RGB_565格式的话,这种格式没有透明背景。
              */
            options.InPreferredConfig = Bitmap.Config.Rgb565;
            Bitmap btp = BitmapFactory.DecodeStream(stream, null, options);
            stream.Close();
            return btp;
        }
        /**
          * 添加水印
          *
          * @param src
          * @param watermark
          * @return
          */
        private Bitmap addWatermark(Bitmap src, Bitmap watermark)
        {
            /// 产生Bitmap对象  
            if (src == null || watermark == null)
            {
                // A missing bitmap returns src unchanged, so save goes on with the unmarked image,
                // or stops if src itself was null.
                Log.Debug("xxx", "src is null");
                return src;
            }
            int w = src.Width;
            int h = src.Height;
            int ww = watermark.Width;
            int wh = watermark.Height;
            Log.Debug("xxx", "src is null");
            ///像素为0直接返回  
            if (w == 0 || h == 0)
            {
                // A zero-sized source yields null. A source smaller than the watermark in either
                // dimension is returned as it is, and neither bitmap is recycled.
                return null;
            }
            else if (w < ww || h < wh)
            // 如果比水印的长宽小，则返回原图   
            {
                return src;
            }
            BitmapFactory.Options opt = new BitmapFactory.Options();
            //使用Options设置InSampleSize参数
            opt.InSampleSize = 5;
            /// 新建一个Bitmap的对象，大小跟底图一样  
            Bitmap outBp = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
            try
            {
                //创建一个画布对象。  
                Canvas canvas = new Canvas(outBp);
                Paint paint = new Paint();

                //首先将原始图片画入Canvas（Bitmap）  
                canvas.DrawBitmap(src, 0, 0, paint);
                //再将水印画入Canvas  
                paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcOver));
                // The watermark's left edge sits 200 pixels in from the left, and its top is
                // placed so its bottom lies 200 pixels above the image's bottom: with h = 600 and
                // wh = 100, it is drawn at y = 300.
                canvas.DrawBitmap(watermark, 200, h - wh - 200, paint);
                canvas.Save();

                canvas.Restore();
            }
            catch (AndroidException e)
            {
                outBp = null;
                e.GetStackTrace();
            }
            // Both inputs are recycled after compositing, so the caller must not use either one
            // afterwards.
            src.Recycle();
            watermark.Recycle();
            src = null;
            watermark = null;
            /// 返回已经绘画好的的mBitmap对象  
            return outBp;
        }

        /// <summary>
        /// 根据path的路径，将签名的轨迹给绘制出来
        /// </summary>
        private void drawSignaturePath()
        {
            mCanvas.DrawPath(mPath, mPaint);
        }


        /// <summary>
        /// 计算出触摸点的位置并进行记录
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnTouchEvent(MotionEvent e)
        {
            var action = e.Action;
            var x = e.GetX();
            var y = e.GetY();
            switch (action)
            {
                case MotionEventActions.Down:
                    mLastX = x;
                    mLastY = y;
                    System.Console.WriteLine("x:" + x + "    y:" + y);
                    mPath.MoveTo(mLastX, mLastY);

                    break;
                case MotionEventActions.Move:
                    var dx = Math.Abs(x - mLastX);
                    var dy = Math.Abs(y - mLastY);
                    // Moves under 3 pixels on both axes add no segment, yet the last point still
                    // advances. Each segment is a quadratic curve with the last point as control,
                    // ending midway between the last and current points: going from (100, 100) to
                    // (110, 104) ends the curve at (105, 102).
                    if (dx >= 3 || dy >= 3)
                    {
                        mPath.QuadTo(mLastX, mLastY, (mLastX + x) / 2, (mLastY + y) / 2);
                    }
                    mLastX = x;
                    mLastY = y;
                    break;
                case MotionEventActions.Up:
                    System.Console.WriteLine("x:" + x + "    y:" + y);
                    System.Console.WriteLine("Width:" + this.LayoutParameters.Width + "    Height:" + this.LayoutParameters.Height);
                    // Resetting at finger-up only drops the path. Its strokes were already painted
                    // into mBitmap by the OnDraw calls that the Move events triggered.
                    mPath.Reset();
                    break;
            }

            Invalidate();

            // Returning true consumes every event, so the view keeps receiving the Move and Up
            // events of the gesture.
            return true;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            var heightSize = MeasureSpec.GetSize(heightMeasureSpec);
            // When both modes are Exactly, the specs are used. An AtMost width gives 200 pixels
            // wide; otherwise an AtMost height gives 200 pixels tall. Any other combination keeps
            // what base.OnMeasure set.
            if (widthMode == MeasureSpecMode.Exactly && heightMode == MeasureSpecMode.Exactly)
            {
                base.SetMeasuredDimension(widthMeasureSpec, heightMeasureSpec);
            }
            else if (widthMode == MeasureSpecMode.AtMost)
            {
                base.SetMeasuredDimension(200, heightSize);
            }
            else if (heightMode == MeasureSpecMode.AtMost)
            {
                base.SetMeasuredDimension(widthSize, 200);
            }
        }
    }
}
