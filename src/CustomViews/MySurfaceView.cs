/*
 * A SurfaceView sized from the screen rather than from its layout, and drawn through a circular
 * clip. OnMeasure reports 70 percent of the display's width and height and stores the width from
 * the parent's spec. Draw uses that stored width to confine everything to a circle inside the
 * top-left square. OnSizeChanged passes the display size to the base class in place of the new
 * size it was given.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Camera = Android.Graphics.Camera;

namespace BririVio.CustomViews
{
    class MySurfaceView : SurfaceView
    {
        Paint paint;
        private int widthSize;
        private Camera camera;
        private int height;
        private Context context;

        public MySurfaceView(Context context) : base(context)
        {
            this.context = context;
        }
        public MySurfaceView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.context = context;
        }
        protected MySurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            var dm = this.context.Resources.DisplayMetrics;
            int screenWidth = dm.WidthPixels;
            int screenHeight = dm.HeightPixels;
            this.height = 600;

            // The layout specs do not affect the result: on a 1080 x 1920 display the view
            // measures 756 x 1344.
            double w = 0.7 * screenWidth;
            double h = 0.7 * screenHeight;
            Log.Error("onMeasure", "widthSize=" + widthSize);
            Log.Error("onMeasure", "draw: widthMeasureSpec = " + screenWidth + "  heightMeasureSpec = " + screenHeight);
            SetMeasuredDimension((int)w, (int)h);
        }


        public override void Draw(Canvas canvas)
        {
            Log.Error("onDraw", "draw: test");
            Path path = new Path();
            // Uses integer division: a widthSize of 1000 gives a circle centered at (500, 500)
            // with radius 500. The clip is set before base.Draw so all drawing, including the
            // surface's own, is limited to it.
            path.AddCircle(widthSize / 2, widthSize / 2, widthSize / 2, Path.Direction.Ccw);
            canvas.ClipPath(path, Region.Op.Intersect);
            base.Draw(canvas);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            var dm = context.Resources.DisplayMetrics;
            int screenWidth = dm.WidthPixels;
            int screenHeight = dm.HeightPixels;
            Log.Debug("screenWidth", screenWidth.ToString());
            Log.Debug("screenHeight", screenHeight.ToString());
            w = screenWidth;
            h = screenHeight;
            base.OnSizeChanged(w, h, oldw, oldh);
        }
    }
}
