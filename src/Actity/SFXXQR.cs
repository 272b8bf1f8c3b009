/*
 * Lets the user stored in the "DengLu" preferences confirm the saved name and ID number and upload
 * three photos: card front, card back and a head shot. OnCreate decrypts the saved data, sets the
 * SOAP credentials, sets the match radio buttons from the stored status and requests existing
 * photos, which the completion handler shows by index. Each image tap starts the camera with
 * request code 0, 1 or 2, and OnActivityResult compresses the shot and records the new file's
 * path. The save button runs the identity check and the upload through UIAsyncTask and reports the
 * outcome in a shared toast.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Media;
using Android.Net;
using BririVio.Dispatch;
using BririVio.Class;

namespace BririVio.Actity
{
    //签约
    [Activity(Label = "SFXXQR", MainLauncher = false)]
    public class SFXXQR : Activity
    {
        /// <summary>
        /// _file is the target of the most recent camera launch and _dir is its folder; TakePhoto
        /// rebuilds both on every tap.
        /// </summary>
        private Java.IO.File _file;
        private Java.IO.File _dir;

        ImageView SFZZM;
        ImageView SFZFM;
        ImageView SFGRTX;
        RadioGroup SFRG;
        RadioButton checkedButton;
        Bitmap bm;
        Bitmap SFZZM_Bitmap;
        Bitmap SFZFM_Bitmap;
        Bitmap SFGRTX_Bitmap;
        TextView SFXX;
        Button SFYZ_save;

        /// <summary>
        /// Paths of the compressed copies, set only in OnActivityResult. Photos loaded from the
        /// server leave them empty, so isFullPhoto still asks for new shots.
        /// </summary>
        string SFZZM_Path;
        string SFZFM_Path;
        string SFGRTX_Path;
        string dh;

        string userID;
        string Token;
        string Identity;
        string IdentityMatchStatus;
        string UserName;

        RadioButton SFRG_YZ;
        RadioButton SFRG_BYZ;
        ImageView SFXXQR_Back;

        /// <summary>
        /// One shared path for the pending camera shot. Each TakePhoto overwrites it, and
        /// OnActivityResult compresses whatever path it holds when the camera returns.
        /// </summary>
        String Uri_Path = null;

        ISharedPreferences mPrefs;
        String key = "'?O?X\u000FZ\u0017";
        JM_message jm = new JM_message();

        CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();
        private ProgressDialog mag;
        /// <summary>
        /// A single toast reused for every message; its text is replaced with SetText before each
        /// Show.
        /// </summary>
        Toast toast;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.SFXXQR);

            mPrefs = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
            dh = Intent.GetStringExtra("dh");
            userID = mPrefs.GetString("U_N", "");
            Token = mPrefs.GetString("U_T", "");
            UserName = mPrefs.GetString("U_N_M", "");
            Identity = mPrefs.GetString("Identity", "");
            IdentityMatchStatus = mPrefs.GetString("IdentityMatchStatus", "");
            userID = jm.Decrypt(userID, key);
            Token = jm.Decrypt(Token, key);
            UserName = jm.Decrypt(UserName, key);
            Identity = jm.Decrypt(Identity, key);
            IdentityMatchStatus = jm.Decrypt(IdentityMatchStatus, key);
            toast = Toast.MakeText(this, "", ToastLength.Short);
            header.UserID = userID;
            header.Token = Token;
            fuwu.CredentialSoapHeaderValue = header;
            //绑定方法
            fuwu.GetIdentityImgsCompleted += new GetIdentityImgsCompletedEventHandler(fuwu_GetIdentityImgsCompleted);

            SFXX = FindViewById<TextView>(Resource.Id.SFRG_TextView);
            SFZZM = FindViewById<ImageView>(Resource.Id.SFRG_SFZZM);
            SFZFM = FindViewById<ImageView>(Resource.Id.SFRG_SFZFM);
            SFGRTX = FindViewById<ImageView>(Resource.Id.SFRG_SFGRTX);
            SFRG = FindViewById<RadioGroup>(Resource.Id.SFRG_rg);

            SFRG_YZ = FindViewById<RadioButton>(Resource.Id.SFRG_yz);
            SFRG_BYZ = FindViewById<RadioButton>(Resource.Id.SFRG_byz);
            SFXXQR_Back = FindViewById<ImageView>(Resource.Id.SFXXQR_Back);
            SFYZ_save = FindViewById<Button>(Resource.Id.SFRG_btn);


            // The request code selects the slot in OnActivityResult: 0 front, 1 back, 2 head shot.
            // These are the same indices used for server images and for uploads.
            SFZZM.Click += (c, d) => { TakePhoto(0, SFZZM); };
            SFZFM.Click += (c, d) => { TakePhoto(1, SFZFM); };
            SFGRTX.Click += (c, d) => { TakePhoto(2, SFGRTX); };
            SFXXQR_Back.Click += (c, d) => { Finish(); };


            // Defaults to the matching option; the status checks below may switch it to the other
            // button.
            SFRG_YZ.Checked = true;

            SFYZ_save.Click += SFYZ_save_Click;

            SFXX.Text = "姓名：" + UserName + "\n身份证：" + Identity;
            // An exact "一致" or "不一致" status locks the choice. The manual statuses below only
            // preselect a button and leave it editable.
            if (IdentityMatchStatus == "一致" || IdentityMatchStatus == "不一致")
            {
                SFRG.Enabled = false;
                SFRG_YZ.Enabled = false;
                SFRG_BYZ.Enabled = false;
            }

            //此部分代码如果是 一致 || 不一致 则不可在修改信息
            if (IdentityMatchStatus == "一致")
                SFRG_YZ.Checked = true;
            if (IdentityMatchStatus == "不一致")
                SFRG_BYZ.Checked = true;

            //手工认证
            if (IdentityMatchStatus == "手工一致")
                SFRG_YZ.Checked = true;
            if (IdentityMatchStatus == "手工不一致")
                SFRG_BYZ.Checked = true;

            getIdentityImgs();
        }
        //获取身份证照片
        void fuwu_GetIdentityImgsCompleted(object sender, GetIdentityImgsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                toast.SetText("网络不给力");
                toast.Show();
                return;
            }

            FileItem[] result = e.Result;

            try
            {
                // Each returned FileItem is routed by its Index (0 front, 1 back, 2 head shot) and
                // other indices are ignored; a decode failure is caught below and shown as a
                // toast.
                if (result.Length > 0)
                {
                    for (int i = 0; i < result.Length; i++)
                    {
                        if (result[i].Index == 0)
                        {
                            SFZZM_Bitmap = BitmapFactory.DecodeByteArray(result[i].Data.ToArray(), 0, result[i].Data.Length);
                            SFZZM.SetImageBitmap(SFZZM_Bitmap);
                        }
                        if (result[i].Index == 1)
                        {
                            SFZFM_Bitmap = BitmapFactory.DecodeByteArray(result[i].Data.ToArray(), 0, result[i].Data.Length);
                            SFZFM.SetImageBitmap(SFZFM_Bitmap);
                        }
                        if (result[i].Index == 2)
                        {
                            SFGRTX_Bitmap = BitmapFactory.DecodeByteArray(result[i].Data.ToArray(), 0, result[i].Data.Length);
                            SFGRTX.SetImageBitmap(SFGRTX_Bitmap);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                toast.SetText(ex.Message);
                toast.Show();
            }

        }


        void SFYZ_save_Click(object sender, EventArgs e)
        {
            mag = new ProgressDialog(this);//定义一个ProgressDialog对象  
            mag.SetProgressStyle(ProgressDialogStyle.Spinner); //设置进度条的形式为圆形转动的进度条  
            mag.SetMessage("正在玩命上传中......"); //设置提示信息 
            mag.SetCancelable(false);//按返回键是否取消  

            // UIAsyncTask gets the dialog, a work callback and a result callback. The work
            // callback reports through bacAk a pair of code and message, and the codes 0 to 3 it
            // uses are exactly the cases the second callback switches on.
            UIAsyncTask task = new UIAsyncTask(mag, (obj, bacAk) =>
            {
                // The chosen button's caption becomes the match status sent to CheckIdentity, so
                // the captions act as status values.
                checkedButton = FindViewById<RadioButton>(SFRG.CheckedRadioButtonId);
                bool result = false;

                // A stored "不一致" status stops here with code 0, before any photo check or network
                // call.
                if (IdentityMatchStatus == "不一致")
                {
                    bacAk(new string[] { "0", "身份信息不一致请联系网点修改正确的身份证信息" });
                    return;
                }

                // Code 3 when any photo path is blank; the message lists every missing shot.
                String missingPhotos = isFullPhoto();
                if (missingPhotos != null)
                {
                    bacAk(new string[] { "3", missingPhotos });
                    return;
                }

                try
                {
                    BaseUser user = new BaseUser();
                    user.UserID = userID;
                    user.Identity = Identity;
                    user.UserName = UserName;
                    user.IdentityMatchStatus = checkedButton.Text;

                    // CheckIdentity is called synchronously inside the work callback. A false
                    // result ends with code 0 and the upload is skipped.
                    result = fuwu.CheckIdentity(user, checkedButton.Text);
                    if (!result)
                    {
                        bacAk(new string[] { "0", "请联系网点修改正确的身份证信息" }); 
                        return;
                    }

                    if (result)
                    {
                        // Array position becomes the FileItem Index in GetFiles, matching the
                        // indices read back in fuwu_GetIdentityImgsCompleted, so this order must
                        // stay front, back, head shot.
                        String[] files = new String[] { SFZZM_Path, SFZFM_Path, SFGRTX_Path };

                        string uploadReply = fuwu.UpLoadIdentityImg(GetFiles(files));

                        // A reply containing the lowercase substring "error" is reported as code 2
                        // with the reply text. Any other reply, including an empty one, counts as
                        // success.
                        if (uploadReply.IndexOf("error") < 0)
                        {
                            bacAk(new string[] { "1", "身份认证成功" });
                        }
                        else
                            bacAk(new string[] { "2", uploadReply });
                    }

                }
                catch (Exception ex)
                {
                    // Exceptions from either service call or from reading a photo file become code
                    // 2 with the exception message.
                    bacAk(new string[] { "2", ex.Message });
                }

            }, (reoult) =>
            {
                // r[0] is parsed back to an integer. Code 1 closes the activity after the toast,
                // while codes 0, 2 and 3 keep it open so the user can try again.
                string[] r = reoult as string[];
                //0身份不匹配1正常2异常
                switch (Convert.ToInt32(r[0]))
                {
                    case 0:
                        toast.SetText("身份信息认证失败  " + r[1]);
                        toast.Show();
                        break;
                    case 1:

                        toast.SetText(r[1]);
                        toast.Show();
                        //返回并刷新
                        {
                            Finish();
                        }
                        break;
                    case 2:
                        toast.SetText("身份信息认证失败  " + r[1]);
                        toast.Show();
                        break;
                    case 3:
                        toast.SetText("上传及更新身份信息需重新拍摄照片  "+r[1]);
                        toast.Show();
                        break;
                }
            });

            task.Execute(new Java.Lang.Object[1] { "SFRZ" });
        }

        /// <summary>
        /// Returns null when all three paths are set; otherwise it returns one line per missing
        /// photo in the order head shot, front, back. Example: with only the front taken, the
        /// result is the head-shot line followed by the back line, each ending in a newline.
        /// </summary>
        private String isFullPhoto()
        {
            String mag=null;
            if (string.IsNullOrWhiteSpace(SFGRTX_Path))
                mag = "请拍摄本人头像照片\n";

            if (string.IsNullOrWhiteSpace(SFZZM_Path))
            {
                // mag starts null, so the first missing photo assigns the text and later ones
                // append to it.
                if(string.IsNullOrWhiteSpace(mag))
                    mag = "请拍摄身份证正面照片\n";
                else
                    mag += "请拍摄身份证正面照片\n";
            }

            if (string.IsNullOrWhiteSpace(SFZFM_Path))
            {
                if (string.IsNullOrWhiteSpace(mag))
                    mag = "请拍摄身份证反面照片\n";
                else
                    mag += "请拍摄身份证反面照片\n";
            }

            return mag;
        }

        //拍照
        private void TakePhoto(int Number, ImageView Img)
        {
            // Each shot gets a new GUID file name inside the Pictures subfolder, so successive
            // shots do not overwrite each other.
            CreateDirectoryForPictures();
            Uri_Path = string.Format("Photo_{0}.jpg", Guid.NewGuid());
            Intent intent = new Intent("android.media.action.IMAGE_CAPTURE");//设置Action 
            {
                _file = new Java.IO.File(_dir, Uri_Path);
                Android.Net.Uri uri = Android.Net.Uri.FromFile(_file);
                intent.PutExtra(Android.Provider.MediaStore.ExtraOutput, uri);
                // Uri_Path changes from the bare file name to the absolute path of the file URI,
                // which CompressImage later reads.
                Uri_Path = uri.Path;
                // Number comes back as requestCode in OnActivityResult and picks which photo slot
                // is filled.
                StartActivityForResult(intent, Number);
            }
        }

        private void CreateDirectoryForPictures()
        {
            // Uses the public Pictures directory on external storage. Mkdirs also creates missing
            // parent folders and is skipped when the folder already exists.
            var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
            _dir = new Java.IO.File(dir, "JalsatoForPaiGong");
            if (!_dir.Exists())
            {
                _dir.Mkdirs();
            }
        }

        /// <summary>
        /// Shrinks a camera photo for upload. A bounds-only decode gives the size, and a sample
        /// factor is derived against an 800x480 frame. The sampled image is turned upright from its
        /// EXIF tag and written as JPEG quality 30 to the path plus "new.jpg", then the original is
        /// deleted. The returned bitmap is a smaller preview decoded from the new file by GetImage.
        /// </summary>
        private Bitmap CompressImage(string path)
        {
            BitmapFactory.Options newOpts = new BitmapFactory.Options();
            //开始读入图片，此时把options.inJustDecodeBounds 设回true了
            newOpts.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(path, newOpts);//此时返回bm为空
            newOpts.InJustDecodeBounds = false;
            int w = newOpts.OutWidth;
            int h = newOpts.OutHeight;
            //现在主流手机比较多是800*480分辨率，所以高和宽我们设置为
            float hh = 800f;//这里设置高度为800f
            float ww = 480f;//这里设置宽度为480f
            //缩放比。由于是固定比例缩放，只用高或者宽其中一个数据进行计算即可
            int be = 1;//be=1表示不缩放
            if (w > h && w > ww)
            {//如果宽度大的话根据宽度固定大小缩放
                // Example: a 3264x2448 landscape shot gives be = (int)(3264 / 480) = 6, and a
                // 2448x3264 portrait shot gives (int)(3264 / 800) = 4. A square image matches
                // neither branch and keeps be at 1.
                be = (int)(newOpts.OutWidth / ww);
            }
            else if (w < h && h > hh)
            {//如果高度高的话根据高度固定大小缩放
                be = (int)(newOpts.OutHeight / hh);
            }
            if (be <= 0)
                be = 1;
            newOpts.InSampleSize = be;//设置缩放比例
            //更新路径不然上传的图片给错误
            string newFilePath = path +"new.jpg";

            //重新读入图片，注意此时已经把options.inJustDecodeBounds 设回false了
            Bitmap bm = BitmapFactory.DecodeFile(path, newOpts);
            //获取图片角度，并转正
            int degree = GetImageRotate(path);
            bm = GetImageBitmap(degree, bm);
            using (MemoryStream outStream = new MemoryStream())
            {
                // The bitmap is recycled right after this write because only the saved file is
                // used from here on.
                bm.Compress(Bitmap.CompressFormat.Jpeg, 30, outStream);
                using (FileStream fileOutStream = new FileStream(newFilePath, FileMode.OpenOrCreate))
                {
                    {
                        fileOutStream.Write(outStream.ToArray(), 0, (int)outStream.Length);
                        fileOutStream.Flush(); fileOutStream.Close();
                    }
                }
                if (bm != null && !bm.IsRecycled)
                    bm.Recycle();
                bm = null;
                //删除原来手机放的图片，留新生成的
                if (File.Exists(path))
                {
                    try
                    {
                        new Java.IO.File(path).Delete();
                    }
                    catch (Exception ex) {
                        new AlertDialog.Builder(this).SetMessage(ex.Message).Show();
                    }
                }
                //读取新生成的图片1024/768，必须要保存格式为jpg，其它的会有错误
                return GetImage(newFilePath);
            }
        }

        /// <summary>
        /// Decodes a thumbnail for the on-screen image views. The target box is 105 wide by 200
        /// high, swapped to 200 by 105 for landscape images, and the sample factor is computed as
        /// in CompressImage. Example: a 1632x1224 file uses the 200-wide box, so be = (int)(1632 /
        /// 200) = 8.
        /// </summary>
        private Bitmap GetImage(string path)
        {
            BitmapFactory.Options newOpts = new BitmapFactory.Options();
            //开始读入图片，此时把options.inJustDecodeBounds 设回true了
            newOpts.InJustDecodeBounds = true;
            Bitmap bitmap = BitmapFactory.DecodeFile(path, newOpts);//此时返回bm为空
            newOpts.InJustDecodeBounds = false;
            int w = newOpts.OutWidth;
            int h = newOpts.OutHeight;
            //现在主流手机比较多是200*110 105*200分辨率，所以高和宽我们设置为
            float hh = 200f;//这里设置高度为200f
            float ww = 105f;//这里设置宽度为105f

            if (w > h)
            {
                ww = 200f;
                hh = 105f;
            }
            //缩放比。由于是固定比例缩放，只用高或者宽其中一个数据进行计算即可
            int be = 1;//be=1表示不缩放
            if (w > h && w > ww)
            {//如果宽度大的话根据宽度固定大小缩放
                be = (int)(newOpts.OutWidth / ww);
            }
            else if (w < h && h > hh)
            {//如果高度高的话根据高度固定大小缩放
                be = (int)(newOpts.OutHeight / hh);
            }
            if (be <= 0)
                be = 1;
            newOpts.InSampleSize = be;//设置缩放比例
            //重新读入图片，注意此时已经把options.inJustDecodeBounds 设回false了
            return BitmapFactory.DecodeFile(path, newOpts); ;
        }


        /// <summary>
        /// Re-encodes a bitmap as JPEG until its size in whole kilobytes (integer division) is at
        /// most size. The first pass uses quality 80, each later pass uses options lowered by
        /// another 10, and the final bytes are decoded back into a new Bitmap.
        /// </summary>
        private Bitmap GetImage(Bitmap image, int size, int options)
        {
            //创建压缩用的MemoryStream对象
            MemoryStream stream = new MemoryStream();
            //压缩图片于指定的stream对象里
            image.Compress(Bitmap.CompressFormat.Jpeg, 80, stream);
            //循环判断如果压缩后图片大于size kb，则循环压缩直到小于size kb
            while (stream.ToArray().Length / 1024 > size)
            {
                //每次都减少10
                options -= 10;
                //重置stream为空 
                stream.SetLength(0);
                //这里压缩options%，把压缩好的图片保存到stream对象中 
                image.Compress(Bitmap.CompressFormat.Jpeg, options, stream);
            }
            //把压缩好的图片保存到movie data流对象中
            MemoryStream movieStream = new MemoryStream(stream.ToArray());
            // 以byte数组作为参数创建Bitmap对象
            return BitmapFactory.DecodeStream(movieStream, null, null);
        }

        /**
         * 获取系统当前图片的方向
         *
         * @param path
         * @return
         */
        private int GetImageRotate(string path)
        {
            // Turns the EXIF orientation tag into degrees for GetImageBitmap. The rotate-90,
            // rotate-180 and rotate-270 tags become 90, 180 and 270; a file ExifInterface cannot
            // open, or a missing tag, gives 0.
            int rotate = 0;
            ExifInterface exifInterface = null;
            try
            {
                exifInterface = new ExifInterface(path);
            }
            catch (Exception e)
            {

            }
            if (exifInterface != null)
            {
                // 获取图片的旋转角度，有些系统把拍照的图片旋转了，有的没有旋转

                rotate = exifInterface.GetAttributeInt(ExifInterface.TagOrientation, -1);
                // -1 is the default passed to GetAttributeInt above, so it marks a missing tag.
                if (rotate != -1)
                {

                    if (rotate == ExifInterface.OrientationRotate90)
                    {
                        rotate = 90;
                    }

                    if (rotate == ExifInterface.OrientationRotate180)
                    {
                        rotate = 180;
                    }

                    if (rotate == ExifInterface.OrientationRotate270)
                    {
                        rotate = 270;
                    }
                }
                else
                { rotate = 0; }
            }
            return rotate;
        }

        /*
         * 旋转图片
         * @param degree  角度：图片角度
         * @param bitmap
         * @return Bitmap
         */
        private Bitmap GetImageBitmap(int degree, Bitmap bitmap)
        {
            // Rotates by degree into a new bitmap; if that allocation runs out of memory, the
            // unrotated input is returned. The input is recycled only when a distinct bitmap was
            // produced, so callers must keep the returned bitmap and drop the one they passed in.
            Bitmap result = null;
            Matrix m = new Matrix();
            m.PostRotate(degree);
            try
            {
                result = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, m, true);
            }
            catch (Java.Lang.OutOfMemoryError e)
            {
            }
            if (result == null)
            {
                result = bitmap;
            }

            if (bitmap != result)
            {
                bitmap.Recycle();
            }
            return result;
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled or failed camera launches are ignored, leaving the earlier image and path
            // in place.
            if (resultCode == Android.App.Result.Ok)
            {
                try
                {
                    int[] id = { 1, 2, 3, 4, 5, 6 };
                    // Only request codes 1 to 6 can trigger this alert; code 0 (the front shot)
                    // goes straight to the switch.
                    if (Uri_Path == null && id.Contains(requestCode))
                    {
                        new AlertDialog.Builder(this).SetMessage("无法找到照片\n" + _file.Path).SetPositiveButton("确定", (c, d) => { }).SetCancelable(false).Show();
                        return;
                    }
                    switch (requestCode)
                    {
                        case 0:
                            SFZZM_Bitmap = CompressImage(Uri_Path);
                            // Rebuilds the exact file name CompressImage wrote, so the upload
                            // reads the compressed copy and not the deleted original.
                            SFZZM_Path = Uri_Path + "new.jpg";
                            SFZZM.SetImageBitmap(SFZZM_Bitmap);                                     

                            break;
                        case 1:
                            SFZFM_Bitmap = CompressImage(Uri_Path);
                            SFZFM_Path = Uri_Path + "new.jpg";
                            SFZFM.SetImageBitmap(SFZFM_Bitmap);
                            break;

                        case 2:
                            SFGRTX_Bitmap = CompressImage(Uri_Path);
                            SFGRTX_Path =Uri_Path + "new.jpg";
                            SFGRTX.SetImageBitmap(SFGRTX_Bitmap);
                            break;
                    }
                }
                catch (System.Exception e)
                {                    
                    Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                }
            }
        }

        /// <summary>
        /// Recycles each photo bitmap that is still live and then requests a Java garbage
        /// collection. A field is set to null only when it was recycled here.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (SFZZM_Bitmap != null)
            {
                if (!SFZZM_Bitmap.IsRecycled)
                {
                    SFZZM_Bitmap.Recycle();
                    SFZZM_Bitmap = null;
                }
            }
            if (SFZFM_Bitmap != null)
            {
                if (!SFZFM_Bitmap.IsRecycled)
                {
                    SFZFM_Bitmap.Recycle();
                    SFZFM_Bitmap = null;
                }
            }
            if (SFGRTX_Bitmap != null)
            {
                if (!SFGRTX_Bitmap.IsRecycled)
                {
                    SFGRTX_Bitmap.Recycle();
                    SFGRTX_Bitmap = null;
                }
            }
            Java.Lang.JavaSystem.Gc();
        }

        /// <summary>
        /// Builds the upload list from the three paths, using each position as the FileItem Index
        /// and skipping blank paths, so the array can hold fewer than three items.
        /// </summary>
        private FileItem[] GetFiles(String[] files)
        {
            List<FileItem> items = new List<FileItem>();
            if (!string.IsNullOrWhiteSpace(files[0]))
            {
                items.Add(GetItem(0, files[0]));
            }
            if (!string.IsNullOrWhiteSpace(files[1]))
            {
                items.Add(GetItem(1, files[1]));
            }
            if (!string.IsNullOrWhiteSpace(files[2]))
            {
                items.Add(GetItem(2, files[2]));
            }

            return items.ToArray();
        }

        private FileItem GetItem(int index, string filepath)
        {
            // The whole file becomes Data, tagged with the given index.
            byte[] bytes = GetByte(filepath);
            FileItem item = new FileItem();
            item.Index = index;
            item.Data = bytes;
            
            return item;
        }

        private byte[] GetByte(string filePath)
        {
            // A missing file first shows a long toast. The bytes are then read in one call into a
            // buffer sized from the stream length.
            byte[] buffer = null;
            if (!File.Exists(filePath))
                Toast.MakeText(this, "not found file", ToastLength.Long).Show();
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    fs.Close();
                }
            }
            return buffer;
        }

        //获取身份证要求的图片
        void getIdentityImgs()
        {
            // Only starts the request. The images arrive later in fuwu_GetIdentityImgsCompleted,
            // which OnCreate has already subscribed.
            fuwu.GetIdentityImgsAsync();
        }

    }
}
