using System;
using System.IO;
using Android.Graphics;

namespace BririVio.Class
{
    /// <summary>
    /// 照片压缩保存
    /// </summary>
    public static class CreatPhoto
    {
        /// <summary>
        /// 压缩照片并保存到path，返回压缩后的数据
        /// </summary>
        public static byte[] CompressImage(byte[] data, string path)
        {
            Bitmap bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 50, ms);
                byte[] result = ms.ToArray();
                File.WriteAllBytes(path, result);
                return result;
            }
        }

        /// <summary>
        /// 缩小照片，加上时间和地址水印，保存为path+"new.jpg"，返回水印后的照片
        /// </summary>
        public static Bitmap CompressImage(string path, string address)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(path, options);
            options.InSampleSize = Math.Max(1, Math.Max(options.OutWidth, options.OutHeight) / 1280);
            options.InJustDecodeBounds = false;
            Bitmap bitmap = BitmapFactory.DecodeFile(path, options);

            Bitmap water = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(water);
            canvas.DrawBitmap(bitmap, 0, 0, null);
            Paint paint = new Paint();
            paint.Color = Color.Red;
            paint.TextSize = 30;
            canvas.DrawText(DateTime.Now.ToString(), 10, bitmap.Height - 80, paint);
            canvas.DrawText(address ?? "", 10, bitmap.Height - 40, paint);
            bitmap.Recycle();

            using (FileStream fs = new FileStream(path + "new.jpg", FileMode.Create))
                water.Compress(Bitmap.CompressFormat.Jpeg, 50, fs);
            return water;
        }
    }
}
