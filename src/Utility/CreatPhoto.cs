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
    }
}
