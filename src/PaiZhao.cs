/*
 * Lets the user take a photo with an external camera app, shows a resized preview, and on save
 * writes a smaller JPEG copy whose path is returned to the calling activity. The picture button
 * gets a handler only when an activity can handle the image-capture intent. That handler creates
 * the folder and puts a new file path in _file, and the camera writes the photo there.
 * OnActivityResult then shows the preview on success or clears _file on cancel. The save button
 * needs _file to be set: it runs CompressImage, tries to delete the original, and finishes with
 * the new path in the "dizhi" extra.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using Android.Provider;
using Android.Graphics;

namespace BririVio
{
    [Activity(Label = "拍照", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaiZhao : Activity
    {

        // Field, property, and method for Picture Directory
        private Java.IO.File _dir;
        /// <summary>
        /// Path given to the camera for its output; set before each capture, cleared on cancel, and
        /// read by the preview, save and compression steps.
        /// </summary>
        private Java.IO.File _file;

        /// <summary>
        /// Request code checked in OnActivityResult to recognise the camera's reply.
        /// </summary>
        public const int DO_CAMERA = 0;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "Camera" layout resource
            SetContentView(Resource.Layout.Camera);

            // Get our button from the layout resource,
            // and attach an event to it
            Button picButton = FindViewById<Button>(Resource.Id.picbtn);
            Button saveButton = FindViewById<Button>(Resource.Id.savebtn);

            // Create the Jalsato directory in Picture directory
            if (IsThereAnAppToTakePictures())
            {
                // Must run before any click so _dir is set when the output file is built.
                CreateDirectoryForPictures();

                picButton.Click += delegate
                {
                    Intent intent = new Intent(MediaStore.ActionImageCapture);

               
                    // A GUID in the name gives each press its own file, so a new shot never
                    // overwrites an earlier one.
                    _file = new Java.IO.File(_dir, String.Format("Photo_{0}.jpg", Guid.NewGuid()));

                    intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));

                    StartActivityForResult(intent, DO_CAMERA);
                };
            }

            //保存图片
            saveButton.Click += delegate
            {
                Intent intent = new Intent();
                ImageView imageView = FindViewById<ImageView>(Resource.Id.imageView1);

                // Null until a capture has been started, and reset when the camera is cancelled,
                // so saving without a photo only shows a toast.
                if (_file != null)
                {
                    string path = CompressImage();
                    try
                    {
                        // Any failure to delete the original is ignored, so the compressed copy is
                        // still returned.
                        System.IO.File.Delete(_file.Path);
                    }
                    catch
                    {
                    }
                    intent.PutExtra("dizhi", path);
                    SetResult(Result.Ok, intent);
                    Finish();
                }
                else
                {
                    Toast.MakeText(this, "未拍照", ToastLength.Short).Show();
                }
            };
        }

        // Android calls this method on our activity when the Camera app is finished taking a photo.
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == DO_CAMERA)
            {
                if (resultCode == Result.Ok)
                {
                   ImageView imageView = FindViewById<ImageView>(Resource.Id.imageView1);
                   int height = imageView.Height;
                   // The preview is decoded to fit the screen width and the image view's current
                   // laid-out height.
                   int width = Resources.DisplayMetrics.WidthPixels;

                   // Load the bitmap
                   using (var bitmap = BitmapHelpers.LoadAndResizeBitmap(_file.Path, width, height))
                   {
                       imageView.SetImageBitmap(bitmap);
                   }                
                }

                if (resultCode == Result.Canceled)
                {
                    // Dropping the path after a cancel makes a later save report that no photo was
                    // taken.
                    _file = null;
                }
            }
        }

        private string CompressImage()
        {
            //原图大小约为3m,不压缩传递图片信息出错,如果压缩比过高发送出去图片不清.

            BitmapFactory.Options opts = new BitmapFactory.Options();
            // The first decode reads only the dimensions into opts, without loading pixels.
            opts.InJustDecodeBounds = true;
            //只读取原图的尺寸
            BitmapFactory.DecodeFile(_file.Path, opts);
            opts.InJustDecodeBounds = false;
            int w = opts.OutWidth;
            int h = opts.OutHeight;
            float hh = 800f;//这里设置高度为800f
            float ww = 480f;//这里设置宽度为480f
            //缩放比.由于是固定比例缩放，只用高或者宽其中一个数据进行计算即可
            int be = 1;//be=1表示不缩放
            // The longer side sets the sample size: a 3264x2448 photo gives (int)(3264/480) = 6,
            // and a 2448x3264 one gives (int)(3264/800) = 4.
            if (w >= h && w > ww)
            {
                //如果宽度大的话根据宽度固定大小缩放
                be = (int)(opts.OutWidth / ww);
            }
            else if (w < h && h > hh)
            {
                //如果高度高的话根据高度固定大小缩放
                be = (int)(opts.OutHeight / hh);
            }
            // Keeps the sample size at least 1, which means no downscaling.
            if (be <= 0) be = 1; //避免分辨率过低
            opts.InSampleSize = be;//设置缩放比例
            //重新读入图片，注意此时已经把options.inJustDecodeBounds 设回false了
            Bitmap b = BitmapFactory.DecodeFile(_file.Path, opts);

            /* Save the image to a new file. */
            String path = _file.Path + "new";

            // The sampled bitmap is JPEG-encoded at quality 30 into memory, then those bytes are
            // written to the original path with "new" appended.
            using (MemoryStream ms = new MemoryStream())
            {
                //压缩后质量略微降低

                b.Compress(Bitmap.CompressFormat.Jpeg, 30, ms);
                // The pixels can be released once the encoded bytes are in the stream.
                b.Recycle();

                Bitmap bm = BitmapFactory.DecodeStream(ms);

                using (FileStream outputStream = new FileStream(path, FileMode.OpenOrCreate))
                {

                    // ToArray returns the whole buffer whatever the stream position is, so every
                    // encoded byte is written.
                    outputStream.Write(ms.ToArray(), 0, (int)ms.Length);

                    outputStream.Flush();

                    outputStream.Close();

                }
            }
            return path;
        }

        private void CreateDirectoryForPictures()
        {
            // Photos go in a "Jalsato" subfolder of the shared public Pictures directory.
            Java.IO.File myDirectory = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
            _dir = new Java.IO.File(myDirectory, "Jalsato");

            if (!_dir.Exists())
            {
                // Mkdirs also creates any missing parent folders.
                _dir.Mkdirs();
            }
        }

        private bool IsThereAnAppToTakePictures()
        {
            Intent intent = new Intent(MediaStore.ActionImageCapture);
            // MatchDefaultOnly counts only activities that accept the default category; a null or
            // empty list means no camera app.
            var availableActivities = PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            bool isAvailable = availableActivities != null && availableActivities.Count > 0;
            return isAvailable;
        }

        /// <summary>
        /// Does the same as the picture-button handler, but with a "myPhoto_" file prefix.
        /// </summary>
        private void TakeAPicture(object sender, EventArgs eventArgs)
        {
            Intent intent = new Intent(MediaStore.ActionImageCapture);

            _file = new Java.IO.File(_dir, String.Format("myPhoto_{0}.jpg", Guid.NewGuid()));
            intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));
            StartActivityForResult(intent, DO_CAMERA);

        }

    }
}
