/*
 * Runs a full-screen front-camera screen that watches the preview for a face, takes one photo when
 * detection is confident, and then either registers that face or logs in with it through the
 * dispatch service, depending on the "registerorvalidate" extra. OnCreate registers the surface
 * callback, but only if camera permission is already granted. SurfaceCreated opens camera 1 and
 * installs this activity as the face listener, and SurfaceChanged sizes the picture and preview,
 * starts the preview, and turns on detection. OnFaceDetection requests a single picture, guarded
 * by the shared ischecking flag, and OnPictureTaken compresses it and sends it on a background
 * task, posting the outcome back to the main looper. A one-second timer closes the screen after 30
 * ticks, and a successful login stores encrypted user fields in the "DengLu" preferences before
 * opening GDGL.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Renderscripts;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using BririVio.Actity;
using BririVio.Class;
using BririVio.Dispatch;
using Java.IO;
using Java.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BririVio.Actity
{
    [Activity(Label = "Login_face", MainLauncher = false)]
    public class Login_face : Activity, ISurfaceHolderCallback, global::Android.Hardware.Camera.IFaceDetectionListener, global::Android.Hardware.Camera.IPictureCallback
    {
        private static readonly string TAG = "MyFaceDetector";
        private SurfaceView surfaceView = null;
        private Android.Hardware.Camera mCamera;
        private static int REQUEST_CAMERA_CODE = 1;
        private ISurfaceHolder mHolder;
        private ContextCompat Context;
        private static readonly int RC_HANDLE_CAMERA_PERM = 2;
        private IOrientationEventListener OrientationEventListener;

        /// <summary>
        /// Key passed to jm.Encrypt for every user field saved after a successful face login.
        /// </summary>
        string key = "'?O?X\x0f\x5a\x17";
        JM_message jm = new JM_message();
        DispatchService dps = new DispatchService();
        string registerorvalidate = null;
        string edtfaceregiser = null;
        public static Toast stoast;
        Message msg;
        /// <summary>
        /// Set to true when a picture is requested, so the later detection callbacks that keep
        /// arriving trigger no further captures. OnPictureTaken acts only while it is true.
        /// </summary>
        private bool ischecking = false;
        private int takephototime = 1;
        Bitmap bm = null;

        public void OnFaceDetection(global::Android.Hardware.Camera.Face[] faces, Android.Hardware.Camera camera)
        {
            if (faces.Length > 0)
            {
                global::Android.Hardware.Camera.Face face = faces[0];//找到第一个脸
                Rect rect = face.Rect;
                Log.Debug("FaceDetection", "可信度：" + face.Score + "face detected: " + faces.Length +
                       " Face 1 Location X: " + rect.CenterX() +
                       "Y: " + rect.CenterY() + "   " + rect.Left + " " + rect.Top + " " + rect.Right + " " + rect.Bottom);
                Log.Error("tag", "【FaceDetectorListener】类的方法：【onFaceDetection】: ");
                // Android reports face scores from 1 to 100, so this needs a detection above 80
                // and no capture already in progress. The flag is set before the task starts, so a
                // second callback arriving before TakePicture runs is skipped.
                if (face.Score > 80 && !ischecking)
                {
                    ischecking = true;

                    Task.Run(() =>
                    {
                        mCamera.TakePicture(null, null, this);
                    });
                }
            }
            else
            {
                Log.Error("tag", "【FaceDetectorListener】类的方法：【onFaceDetection】: 没有脸部");
            }
        }

        public void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Android.Graphics.Format format, int width, int height)
        {
            // With no surface there is nothing to preview into, so configuration is skipped until
            // a later call.
            if (holder.Surface == null)
            {//预览surface不存在
                Log.Error(TAG, "mHolder.getSurface() == null");
                return;
            }
            else
            {
                // The preview is stopped before its parameters change; a failure here, for example
                // when no preview is running yet, is only logged.
                try
                {
                    mCamera.StopPreview();
                }
                catch (System.Exception e)
                {//不存在
                    Log.Error(TAG, "Error stopping camera preview: " + e.Message);
                }
                try
                {
                    mCamera.SetPreviewDisplay(holder);
                    int measuredWidth = surfaceView.MeasuredWidth;
                    int measuredHeight = surfaceView.MeasuredHeight;
                    // The measured view size decides the picture and preview sizes; see
                    // setCameraParms.
                    setCameraParms(mCamera, measuredWidth, measuredHeight);
                    mCamera.StartPreview();
                    startFaceDetection();

                }
                catch (System.Exception ex)
                {
                    Log.Debug(TAG, "Error starting camera preview: " + ex.Message);
                }
            }
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            // The null check means the camera is opened again only after SurfaceDestroyed has
            // released it and cleared the field.
            if (mCamera == null)
            {
                mCamera = Android.Hardware.Camera.Open(1);

                try
                {
                    mCamera.SetFaceDetectionListener(this);//区域人脸检测
                    mCamera.SetPreviewDisplay(holder);
                    startFaceDetection();
                }
                catch (IOException exception)
                {
                    exception.PrintStackTrace();
                }
            }
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            // The countdown timer is stopped along with the camera, so it cannot close the screen
            // after the surface is gone.
            mCamera.StopPreview();
            if (timer != null && timer.Enabled)
            {
                timer.Stop();
                timer.Dispose();
            }
            mCamera.Release();
            // Cleared so that the next SurfaceCreated opens a fresh camera instead of using the
            // released one.
            mCamera = null;
            holder = null;
        }
        Login_face.MyHandler myHandler = new MyHandler();

        /// <summary>
        /// Only message code 3 does anything; it reuses the static toast, which OnCreate must have
        /// created before any message arrives.
        /// </summary>
        public class MyHandler : Handler
        {
            public MyHandler()
            { }
            public MyHandler(Action<Android.OS.Message> handler)
                : base(handler)
            { }
            protected MyHandler(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            { }

            public override void HandleMessage(Android.OS.Message msg)
            {
                base.HandleMessage(msg);
                switch (msg.What)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        stoast.SetText("无法检测到人脸，请重试");
                        stoast.Show();
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    default:
                        break;
                }
            }

        }
        System.Timers.Timer timer = new System.Timers.Timer();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Window.RequestFeature(WindowFeatures.NoTitle);
            Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            SetContentView(Resource.Layout.Login_face);
            stoast = Toast.MakeText(ApplicationContext, "", ToastLength.Short);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
            // DisplayTimeEvent posts its UI work to the main looper.
            timer.Elapsed += new System.Timers.ElapsedEventHandler(DisplayTimeEvent);
            timer.Interval = 1000;
            timer.Start();
            timer.Enabled = true;
            registerorvalidate = Intent.GetStringExtra("registerorvalidate");
            edtfaceregiser = Intent.GetStringExtra("edtfaceregiser");
            dps.FaceRegisterCompleted += Dps_FaceRegisterCompleted;
            dps.LoginByFaceCompleted += Dps_LoginByFaceCompleted;

            initViews();
            // When the permission is not granted yet, the storage and camera permissions are
            // requested, and the surface callback that opens the camera is not registered on this
            // path.
            if (PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.Camera) != (int)global::Android.Content.PM.Permission.Granted)
            {//判断是否有相机的权限
                ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.Camera }, 1);
            }
            else
            {
                mHolder = surfaceView.Holder;
                mHolder.AddCallback(this);
            }
        }

        /// <summary>
        /// 一秒执行一次
        /// </summary>
        int faceTimes = 0;
        /// <summary>
        /// At a 1000 ms interval, 30 ticks means the screen closes about 30 seconds after creation
        /// unless it has finished earlier.
        /// </summary>
        private void DisplayTimeEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            faceTimes++;
            if (faceTimes >= 30)
            {
                if (timer.Enabled)
                {
                    timer.Stop();
                    timer.Dispose();
                }
                Handler mainHandler = new Handler(Looper.MainLooper);//用来主线程下执行ui
                mainHandler.Post(() =>
                {
                    Toast.MakeText(ApplicationContext, "无法检测到人脸，请重试", ToastLength.Short).Show();
                    Finish();
                });
            }
        }

        private void Dps_LoginByFaceCompleted(object sender, LoginByFaceCompletedEventArgs e)
        {
            UserLoginInfo m_userLogin = e.Result;
            m_userLogin = null;
            if (m_userLogin == null)
                ischecking = true;
            else
            {
                if (m_userLogin.IsValid)
                    Toast.MakeText(this, "验证通过", ToastLength.Short).Show();
                else
                    Toast.MakeText(this, m_userLogin.Message, ToastLength.Short).Show();
                Finish();
                ischecking = false;
            }
        }

        /// <summary>
        /// A null result returns without closing the screen; any other text is shown and the
        /// activity finishes.
        /// </summary>
        private void Dps_FaceRegisterCompleted(object sender, FaceRegisterCompletedEventArgs e)
        {
            string resault = e.Result;
            if (resault == null) return;
            Toast.MakeText(this, resault, ToastLength.Short).Show();
            Finish();
            ischecking = false;
        }

        private void initViews()
        {
            surfaceView = FindViewById<SurfaceView>(Resource.Id.surfaceView);
        }

        void openSurfacesView()
        {
            mHolder = surfaceView.Holder;
            mHolder.AddCallback(this);
        }

        /// <summary>
        /// 将人脸坐标转换为屏幕坐标
        /// </summary>
        /// <returns></returns>
        private Matrix updateFaceRect()
        {
            Matrix matrix = new Matrix();

            Android.Hardware.Camera.CameraInfo info = new Android.Hardware.Camera.CameraInfo();
            Android.Hardware.Camera.GetCameraInfo(1, info);

            //设置是否前置
            bool mirror = (info.Facing == CameraFacing.Front);
            matrix.SetScale(mirror ? -1 : 1, 1);
            matrix.PostRotate(90f);
            //将特征缩放显示画布上的尺寸
            matrix.PostScale(surfaceView.Width / 2000f, surfaceView.Height / 2000f);
            //将显示区域移动到画布中心
            matrix.PostTranslate(surfaceView.Width / 2f, surfaceView.Height / 2f);
            return matrix;
        }

        /// <summary>
        /// 需要先启动预览。开启人脸识别
        /// </summary>
        public void startFaceDetection()
        {
            Android.Hardware.Camera.Parameters parameters = mCamera.GetParameters();
            // A maximum of zero detected faces means the camera has no face detection, so only a
            // log line is written and OnFaceDetection never fires.
            if (parameters.MaxNumDetectedFaces > 0)
            {//判断摄像机是否支持
                try
                {
                    // This is called both from SurfaceCreated, before any preview exists, and from
                    // SurfaceChanged after StartPreview; an exception thrown by the camera is
                    // logged instead of propagating.
                    mCamera.StartFaceDetection();//开启人脸识别，一定要预览之后才能开启
                }
                catch (Java.Lang.Exception e)
                {
                    Log.Error("这里出错了，急需解决：", e.Message);
                }
            }
            else
            {
                Log.Error("tag", "【FaceDetectorActivity】类的方法：【startFaceDetection】: 不支持");
            }
        }

        private void setCameraParms(Android.Hardware.Camera camera, int width, int height)
        {
            Android.Hardware.Camera.Parameters parameters = camera.GetParameters();
            IList<Android.Hardware.Camera.Size> sizes = parameters.SupportedPictureSizes;//获取摄像头各种照片尺寸
            // Height over width is passed because the display is rotated 90 degrees, so a portrait
            // view is compared with the landscape sizes the camera reports. For a 1080x1920 view,
            // 1920/1080 matches a 1920x1080 size.
            Android.Hardware.Camera.Size size = getProperSize(sizes, (float)height / width);
            if (size == null)
            {//缺省保存预览尺寸
                // If neither an exact-ratio size nor a 4:3 size exists, the camera's current
                // picture size is kept.
                size = parameters.PictureSize;
            }
            float w = size.Width;
            float h = size.Height;
            parameters.SetPictureSize(size.Width, size.Height);//设置图片大小
            // The surface keeps the full height and takes a width that follows the picture's
            // aspect. For height 1920 with a 1920x1080 picture, the width is 1920*1080/1920 =
            // 1080.
            surfaceView.LayoutParameters = new FrameLayout.LayoutParams((int)(height * (h / w)), height);//放大不变形

            IList<Android.Hardware.Camera.Size> previewsizes = parameters.SupportedPreviewSizes;//获取预览尺寸
            Android.Hardware.Camera.Size previewsize = getProperSize(previewsizes, (float)height / width);
            // When no preview size matches, the camera's existing preview size is left unchanged.
            if (previewsize != null)
            {
                parameters.SetPreviewSize(previewsize.Width, previewsize.Height);//设置预览大小
            }
            parameters.JpegQuality = 100;//设置图片的质量
            if (parameters.SupportedFocusModes.Contains("continuous-picture"))
            {
                parameters.FocusMode = "continuous-picture";//把对焦模式设置为连续对焦
            }
            camera.CancelAutoFocus();
            // Rotates the preview 90 degrees to match a portrait screen; the parameters above take
            // effect only with SetParameters on the next line.
            camera.SetDisplayOrientation(90);
            camera.SetParameters(parameters);
        }

        /// <summary>
        /// Returns the first size whose width/height equals the ratio exactly. Otherwise it returns
        /// the first size that is exactly 4:3, such as 640x480, and null when there is neither.
        /// </summary>
        private Android.Hardware.Camera.Size getProperSize(IList<Android.Hardware.Camera.Size> pictureSizes, float screenRatio)
        {
            Android.Hardware.Camera.Size result = null;
            foreach (Android.Hardware.Camera.Size size in pictureSizes)
            {
                float curRatio = (float)size.Width / (float)size.Height;
                if (curRatio - screenRatio == 0f)
                {
                    result = size;
                    break;
                }
            }

            if (result == null)
            {
                foreach (Android.Hardware.Camera.Size size in pictureSizes)
                {
                    float curRatio = (float)size.Width / (float)size.Height;
                    if (curRatio == 4f / 3f)
                    {//默认w:h = 4:3
                        result = size;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 照片回调  每拍摄一张照片，便会触发此方法。
        /// </summary>
        /// <param name="data"></param>
        /// <param name="camera"></param>
        public void OnPictureTaken(byte[] data, Android.Hardware.Camera camera)
        {
            // Each capture gets its own temporary path, which is deleted once CompressImage has
            // returned the bytes that replace the raw JPEG data.
            string path = CreateDirectoryForPictures();
            File pictureFile = new File(path);
            try
            {
                data = CreatPhoto.CompressImage(data, pictureFile.Path);
                pictureFile.Delete();
                // When the mode is neither value, the photo is compressed and dropped, and
                // ischecking stays true so no new capture starts; the timer then closes the
                // screen.
                if (registerorvalidate == "FaceRegiter" && ischecking)
                {
                    Toast.MakeText(this, "人脸注册中", ToastLength.Short).Show();
                    // The screen closes before the upload, so the network call runs on a
                    // background task and its toast uses the application context through the main
                    // looper.
                    Finish();
                    Task.Run(() =>
                    {
                        string resoult = dps.FaceRegister(edtfaceregiser, data);
                        Handler mainHandler = new Handler(Looper.MainLooper);//用来主线程下执行ui
                        mainHandler.Post(() =>
                        {
                            if (resoult != null)
                                Toast.MakeText(ApplicationContext, resoult, ToastLength.Short).Show();
                            else
                                Toast.MakeText(ApplicationContext, "无法验证人脸", ToastLength.Short).Show();
                        });
                    });
                }
                else if (registerorvalidate == "FaceValidate" && ischecking)
                {
                    Toast.MakeText(this, "上传人脸中", ToastLength.Short).Show();
                    Log.Debug( "测试账号：",data.Length.ToString());

                    // The result intent is set and the screen finishes before the login request is
                    // even sent, so the caller receives Result.Ok whatever the login outcome.
                    Intent result = new Intent();
                    result.PutExtra("path", "fdsaf");
                    result.PutExtra("Checks", "fdas");
                    SetResult(Result.Ok, result);
                    Finish();
                    Task.Run(() =>
                    {
                        FaceLoginDTO faceLoginDTO = new FaceLoginDTO();
                        faceLoginDTO.ID = edtfaceregiser;
                        faceLoginDTO.FaceData = data;
                        faceLoginDTO.AppVersion = "1.8.8";
                        faceLoginDTO.PhoneBrand = "格力二代";
                        faceLoginDTO.DeviceID = Build.Model;
                        // DengLu.FailTime is a shared counter sent with each attempt. It is reset
                        // to 0 on a valid login and increased on an invalid or null response.
                        faceLoginDTO.Failnumber = DengLu.FailTime;
                        UserLoginInfo m_userLogin = dps.LoginByFace(faceLoginDTO);


                        Handler mainHandler = new Handler(Looper.MainLooper);//用来主线程下执行ui
                        mainHandler.Post(() =>
                        {
                            if (m_userLogin != null)
                            {
                                if (m_userLogin.IsValid)
                                {
                                    ISharedPreferences sp = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
                                    DengLu.FailTime = 0;
                                    // Each user field is encrypted with the same key before
                                    // storage; Commit below writes all of them at once,
                                    // synchronously.
                                    var U_N = jm.Encrypt(m_userLogin.User.Credential.UserID, key);
                                    var U_T = jm.Encrypt(m_userLogin.User.Credential.Token, key);
                                    var U_M = jm.Encrypt(m_userLogin.User.EmpID, key);
                                    var U_N_M = jm.Encrypt(m_userLogin.User.UserName, key);
                                    var U_S_M = jm.Encrypt(m_userLogin.User.StoreName, key);
                                    var U_M_L = jm.Encrypt(m_userLogin.User.Mobile, key);
                                    var C_P_Q = jm.Encrypt(m_userLogin.User.CollectProjectQuantity.ToString(), key);
                                    var C_Q = jm.Encrypt(m_userLogin.User.CollectQuantity.ToString(), key);
                                    var IIT = jm.Encrypt(Convert.ToString(m_userLogin.User.InsuranceInvalidTime), key);
                                    var I = jm.Encrypt(m_userLogin.User.Identity.ToString(), key);
                                    var IMS = jm.Encrypt(m_userLogin.User.IdentityMatchStatus.ToString(), key);
                                    var U = jm.Encrypt(m_userLogin.User.UserID.ToString(), key);
                                    ISharedPreferencesEditor editor = sp.Edit();
                                    editor.PutString("U_N", U_N);
                                    editor.PutString("U_T", U_T);
                                    editor.PutString("U_M", U_M);
                                    editor.PutString("U_N_M", U_N_M);
                                    editor.PutString("U_S_M", U_S_M);
                                    editor.PutString("U_M_L", U_M_L);
                                    editor.PutString("CollectQuantity", C_Q);
                                    editor.PutString("CollectProjectQuantity", C_P_Q);
                                    editor.PutString("InsuranceInvalidTime", IIT);
                                    editor.PutString("Identity", I);
                                    editor.PutString("IdentityMatchStatus", IMS);
                                    editor.PutString("UserID", U);
                                    editor.Commit();

                                    // The next screen is opened only after the preferences are
                                    // committed, so it can read the stored credentials.
                                    Intent intent = new Intent(this, typeof(GDGL));
                                    StartActivity(intent);
                                }
                                else
                                {
                                    Toast.MakeText(ApplicationContext, m_userLogin.Message, ToastLength.Short).Show();
                                    DengLu.FailTime++;
                                }
                            }
                            else
                            {
                                Toast.MakeText(ApplicationContext, "无法验证人脸", ToastLength.Short).Show();
                                DengLu.FailTime++;
                            }
                        });
                    });
                }

            }
            catch (System.Exception e)
            {
                Log.Error(TAG, takephototime + "次后内存溢出: " + e.Message);
            }
        }


        /// <summary>
        /// Reads the whole file into memory. A missing file shows a toast and returns null.
        /// </summary>
        private byte[] GetByte(string filePath)
        {
            byte[] buff = null;
            if (!System.IO.File.Exists(filePath))
            {
                Toast.MakeText(this, "not found file", ToastLength.Long).Show();
                return buff;
            }
            using (System.IO.FileStream fs_sdcard = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
            {
                buff = new byte[fs_sdcard.Length];
                fs_sdcard.Read(buff, 0, buff.Length);
                fs_sdcard.Close();
            }
            return buff;
        }

        /// <summary>
        /// 创建存储照片的文件夹
        /// </summary>
        /// <returns></returns>
        private string CreateDirectoryForPictures()
        {
            //获取存储空间
            File dir = GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
            // The folder sits under the app's external Pictures directory; Mkdirs also creates any
            // missing parents.
            File picturedir = new File(dir, "JalsatoFace");
            if (!picturedir.Exists())
            {
                picturedir.Mkdirs();
            }
            // A GUID in the name keeps captures from overwriting one another. Only the path is
            // returned; the file itself is not created here.
            string fileName = string.Format("Photo_{0}.jpg", Guid.NewGuid());//图片名字 不一样就行
            File file = new File(picturedir, fileName);
            return file.Path;
        }

        // 获得图片旋转角度
        private int GetImageRotate(string path)
        {
            int degree = 0;
            Android.Media.ExifInterface exif = null;
            try
            {
                //从指定路径下读取图片，并获取其EXIF信息
                exif = new Android.Media.ExifInterface(path);
            }
            catch (System.Exception exp)
            {
            }
            // An unreadable file, a normal orientation, or any other EXIF value, such as a flipped
            // one, gives 0 degrees.
            if (exif != null)
            {
                // 读取图片中相机方向信息
                int ori = exif.GetAttributeInt(Android.Media.ExifInterface.TagOrientation, Android.Media.ExifInterface.OrientationNormal);
                switch (ori)
                {
                    case Android.Media.ExifInterface.OrientationRotate90:
                        degree = 90;
                        break;
                    case Android.Media.ExifInterface.OrientationRotate180:
                        degree = 180;
                        break;
                    case Android.Media.ExifInterface.OrientationRotate270:
                        degree = 270;
                        break;
                }
            }
            return degree;
        }

        // 按照图片旋转的角度来旋转图片
        private Bitmap GetImageBitmap(int degree, Bitmap bitmap)
        {
            Bitmap returnBm = null;

            // 根据旋转角度，生成旋转矩阵
            Matrix matrix = new Matrix();
            matrix.PostRotate(degree);
            // When memory runs out, the unrotated input bitmap is returned instead.
            try
            {
                // 将原始图片按照旋转矩阵进行旋转，并得到新的图片
                bitmap = Bitmap.CreateBitmap(bitmap, 0, 0,
                bitmap.Width, bitmap.Height, matrix, true);
            }
            catch (Java.Lang.OutOfMemoryError exception)
            {
            }
            return bitmap;
        }

        public Bitmap getViewBitmap(View surface)
        {
            //创建一个和原图大小相等的叠图
            Bitmap myViewBitmap = Bitmap.CreateBitmap(surface.Width, surface.Height, Bitmap.Config.Rgb565);
            //创建一个画布，为了用原图叠加并且保存起来。
            Canvas canvas = new Canvas(myViewBitmap);
            //将当前自定义的view上canvas上绘制出来
            surface.Draw(canvas);

            // The copy is half as wide and a quarter as tall, so 1080x1920 becomes 540x480; the
            // full-size copy is then recycled to free its memory.
            Bitmap newBmp = Bitmap.CreateScaledBitmap(myViewBitmap, myViewBitmap.Width / 2, myViewBitmap.Height / 4, false);
            myViewBitmap.Recycle();
            return newBmp;
        }

    }
}
