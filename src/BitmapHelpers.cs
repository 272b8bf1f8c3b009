/*
 * Extension helpers for bitmaps. One frees the bitmap behind an ImageView's drawable; the other
 * decodes an image file with a sample size chosen from its bounds so that it fits the requested
 * size.
 */
using System;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace BririVio
{
    public static class BitmapHelpers 
	{
        public static void RecycleBitmap(this ImageView imageView)
        {
            if(imageView==null)
            {
                return;
            }
            Drawable map=imageView.Drawable;
            if (map != null)
            {
                ((BitmapDrawable)map).Bitmap.Recycle();

            }
        }
        public static Bitmap LoadAndResizeBitmap(this string fileName,int width,int height)
        {
            // The first pass only reads the image dimensions, without allocating pixels.
            var option = new BitmapFactory.Options{InPurgeable = true,InJustDecodeBounds=true};
            
            BitmapFactory.DecodeFile(fileName,option);
            
            int outHeight = option.OutHeight;
            int outWidth = option.OutWidth;
            int inSampleSize = 1;
            if(outHeight > height || outWidth > width)
            {
                // Example: a 4000x3000 file with a target of 800x600 is landscape, so 3000/600
                // gives 5. Math.Max keeps the value at least 1 when integer division yields 0,
                // such as 500/600.
                inSampleSize = Math.Max(1, outWidth > outHeight && height > 0 ? outHeight / height : outWidth / width);
            }
            option.InSampleSize = inSampleSize;
            option.InJustDecodeBounds = false;
            try
            {
                return BitmapFactory.DecodeFile(fileName, option);
            }
            catch (Exception)
            {
                return null;

            }
        }
	}
}
