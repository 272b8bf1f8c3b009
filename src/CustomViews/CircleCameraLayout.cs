/*
 * Draws an overlay that leaves a centered circle untouched. It clips the canvas to everything
 * outside the circle and then strokes a faint white rectangle around the view's bounds, so the
 * outline appears only outside the circle. The circle is recomputed from the current width and
 * height on every draw, so it follows size changes without extra state.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Camera = Android.Hardware.Camera;
using View = Android.Views.View;


namespace BririVio.CustomViews
{
    class CircleCameraLayout : View
    {
        float circleCenterPX;
        float circleCenterPY;
        float radius;
        Paint paint = new Paint();
        Paint borderPaint = new Paint();

        public CircleCameraLayout(Context context) : base(context)
        {
        }

        public CircleCameraLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CircleCameraLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CircleCameraLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            int screenWidth = Width;
            int screenHeight = Height;
            // min picks the shorter side so the circle fits. In a 1080 x 1920 view the center is
            // (540, 960) and the radius is 1080 / 2.5 = 432, leaving a margin of 108 pixels on the
            // short sides.
            int min = (screenWidth < screenHeight ? screenWidth : screenHeight);
            int max = (screenWidth < screenHeight ? screenHeight : screenWidth);
            //这里我们创建一个圆形区域Path
            Path outerPath = new Path();
            circleCenterPX = screenWidth / 2f;
            circleCenterPY = screenHeight / 2f;
            radius = min / 2.5f;
            outerPath.AddCircle(circleCenterPX, circleCenterPY, radius,
                    Path.Direction.Ccw);
            Log.Info("ClipView", "onDraw()--circleCenterPX : " + circleCenterPX + ", circleCenterPY : " + circleCenterPY + ", radius : " + radius);
            Log.Info("ClipView", "onDraw()--width : " + screenWidth + ", height : " + screenHeight);
            //这里对canvas进行取反，也就是取的正方形内不在圆形区域内的部分
            canvas.ClipPath(outerPath, Region.Op.Difference);

            // Alpha 102 of 255 makes the outline about 40 percent opaque. With Stroke style and
            // width 1, only the rectangle's edge is painted, and the Difference clip keeps it out
            // of the circle.
            paint.Alpha = 102;
            paint.SetStyle(Paint.Style.Stroke);
            paint.AntiAlias = true;
            paint.Color = Color.White;
            paint.StrokeWidth = 1;
            canvas.DrawRect(0, 0, screenWidth, screenHeight, paint);// 绘制矩形


            canvas.Save();
            canvas.Restore();

        }

    }

}
