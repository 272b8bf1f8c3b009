/*
 * Shows one image that the user can drag with one finger and pinch-zoom with two. On create it
 * reads stored values from the "DengLu" preferences, passes each through jm.Decrypt with key, and
 * puts them in the SOAP header of the dispatch service. If the "source" extra is not blank, the
 * image is requested asynchronously by the "imgIndex" extra and shown, scaled to the view, when
 * the completion event fires. Otherwise "ImageAddress" picks a bundled drawable. OnTouchEvent
 * keeps mode, startPoint, startDis, midPoint and both matrices between events and writes matrix to
 * the ImageView after every event.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Dispatch;

namespace BririVio
{
    [Activity(Label = "ZYZDS")]
    public class ZYZDS : Activity, GestureDetector.IOnGestureListener    //缩放拖拽效果
    {

        /// <summary>
        /// The touch position at the last Down; drag offsets are measured from here.
        /// </summary>
        Android.Graphics.PointF startPoint = new Android.Graphics.PointF();///自己加的
        /// <summary>
        /// The matrix written to img after each touch event; each Move rebuilds it from
        /// currentMaritx, so offsets do not pile up.
        /// </summary>
        Matrix matrix = new Matrix();///自己加的
        /// <summary>
        /// A snapshot of img's matrix taken when a drag or zoom starts; every Move is applied
        /// relative to it.
        /// </summary>
        Matrix currentMaritx = new Matrix();///自己加的


        private static int DRAG = 1; //拖拽
        private static int ZOOM = 2; //放大缩小

        private string userID = null;
        private string Token = null;
        private CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();
        BririVio.Class.JM_message jm = new BririVio.Class.JM_message();

        /// <summary>
        /// Holds 0, DRAG or ZOOM.
        /// </summary>
        int mode = 0;   //0表示什么都不做，1表示拖拽，2表示缩放

        /// <summary>
        /// The finger spacing at PointerDown, used as the divisor of the zoom ratio.
        /// </summary>
        float startDis = 0; //定义双指间距变量
        PointF midPoint;    //屏幕的中间点
        String key = "'?O?X\u000FZ\u0017";  //解密密钥

        ImageView img, ZYZ_Back;
        Bitmap bitmap = null;
        private GestureDetector _gestureDetector;   // 创建一个场景探测器

        string ImageAddress;
        string source;
        string Indexnumber;

        ISharedPreferences mPrefs;

        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ZYZDS);

            mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
            userID = mPrefs.GetString("U_N", "");
            Token = mPrefs.GetString("U_T", "");
            userID = jm.Decrypt(userID, key);
            Token = jm.Decrypt(Token, key);

            // ZDJ sets only ImageAddress, so imgIndex and source are null when launched from
            // there, and control takes the bundled-drawable branch.
            ImageAddress = Intent.GetStringExtra("ImageAddress");
            Indexnumber = Intent.GetStringExtra("imgIndex");
            source = Intent.GetStringExtra("source");

            ZYZ_Back = FindViewById<ImageView>(Resource.Id.ZYZ_Back);

            ZYZ_Back.Click += (c, d) =>
            {
                Finish();
            };

            img = FindViewById<ImageView>(Resource.Id.image);
            ViewGroup.LayoutParams para = img.LayoutParameters;
            // The view is sized to the screen width minus 5 px and half the screen height; these
            // sizes are also the target size for a downloaded image.
            para.Width = getScreenWidth() - 5;
            para.Height = getScreenHeight() / 2;//
            img.LayoutParameters = para;

            header.UserID = userID;
            header.Token = Token;

            fuwu.CredentialSoapHeaderValue = header;
            // The handler is attached before the async call is started.
            fuwu.GetImageDemoCompleted += new Dispatch.GetImageDemoCompletedEventHandler(fuwu_GetImageDemoCompleted);

            System.Console.WriteLine(source);
            System.Console.WriteLine(Indexnumber);
            if (!string.IsNullOrWhiteSpace(source))
            {
                try
                {
                    // A non-numeric index makes Convert.ToInt32 throw; the exception is caught and
                    // its message is shown in a toast.
                    fuwu.GetImageDemoAsync(Convert.ToInt32(Indexnumber));
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
            }
            else
            {
                // An address other than "0" or "1" gives a null bitmap, which leaves the view
                // empty.
                bitmap = GetImageBitmap(ImageAddress);
                img.SetImageBitmap(bitmap);
            }
            // The activity itself is passed as the gesture listener.
            _gestureDetector = new GestureDetector(this);
        }
        void fuwu_GetImageDemoCompleted(object sender, Dispatch.GetImageDemoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Any service error shows this alert; the button only closes it.
                AlertDialog.Builder dialog = new AlertDialog.Builder(this).SetTitle("警报").SetMessage("网络不给力").SetPositiveButton("确定", (c, d) =>
                {
                });
                dialog.Show();
            }
            else
            {
                FileItem[] reslut = e.Result;
                System.Console.WriteLine(Indexnumber);
                // Only the first returned item is shown; an empty result leaves the view
                // unchanged.
                if (reslut.Length > 0)
                {
                    bitmap = BitmapFactory.DecodeByteArray(reslut[0].Data.ToArray(), 0, reslut[0].Data.Length);
                    img.SetImageBitmap(createScaleBitmap(bitmap, img.LayoutParameters.Width, img.LayoutParameters.Height, 1));
                }
            }
        }

        /// <summary>
        /// "0" and "1" match the row order of ZDJ's list.
        /// </summary>
        private Bitmap GetImageBitmap(string address)
        {
            Bitmap bitmap = null;
            switch (address)
            {
                case "0":
                    bitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.maintenance);
                    break;
                case "1":
                    bitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.installation);
                    break;
            }
            return bitmap;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            //通过与运算保留最后八位 MotionEventActions.MASK = 255
            switch (e.Action & MotionEventActions.Mask)
            {
                //手指压下屏幕
                case MotionEventActions.Down:
                    mode = DRAG; //拖拽
                    //记录ImageView当前的移动位置
                    currentMaritx.Set(img.ImageMatrix);
                    //开始点
                    startPoint.Set(e.GetX(), e.GetY());
                    break;
                //移动事件
                case MotionEventActions.Move:

                    if (mode == DRAG)   //拖拽
                    {
                        // Example: Down at (100,200) and Move to (130,180) translate the snapshot
                        // by (30,-20).
                        float dx = e.GetX() - startPoint.X;
                        float dy = e.GetY() - startPoint.Y;
                        matrix.Set(currentMaritx); //在当前的位置基础上移动
                        matrix.PostTranslate(dx, dy);
                    }
                    else if (mode == ZOOM)    //缩放
                    {
                        float endDis = distance(e);//结束距离
                        // Fingers closer than 10 px are ignored, which keeps the ratio from
                        // jumping.
                        if (endDis > 10f)   //两个手指并拢在一起的时候像素大于10
                        {
                            // Example: startDis 100 and endDis 250 give 2.5, which is clamped to
                            // 2; endDis 50 gives 0.5, which is raised to 0.8. The scale pivots on
                            // the midpoint fixed at PointerDown.
                            float scale = endDis / startDis;//得到缩放倍数
                            if (scale > 2)
                            {
                                scale = 2.0f;
                            }
                            if (scale < 0.8f)
                            {
                                scale = 0.8f;
                            }

                            matrix.Set(currentMaritx);
                            matrix.PostScale(scale, scale, midPoint.X, midPoint.Y);
                        }
                    }
                    break;
                //手指离开屏幕
                case MotionEventActions.Up:
                //当触点离开屏幕，但是屏幕上还有触点(手指)
                case MotionEventActions.PointerUp:
                    // Lifting any finger ends the gesture; moves do nothing until the next Down.
                    mode = 0;

                    break;
                //当屏幕上已经有触点(手指)，再有一个触点压下屏幕
                case MotionEventActions.PointerDown:
                    //计算两个手指间的距离
                    startDis = distance(e);

                    // If the second finger lands within 10 px of the first, mode stays DRAG.
                    if (startDis > 10f)
                    {
                        mode = ZOOM;
                        midPoint = mid(e);
                        //记录当前ImageView的缩放倍数
                        currentMaritx.Set(img.ImageMatrix);
                    }
                    break;
            }
            // The matrix is applied on every event, including Down; returning true consumes all
            // touches.
            img.ImageMatrix = matrix;
            return true;
        }
        //计算两个触点的位置
        static float distance(MotionEvent e)
        {
            //两个触点 x,y坐标差
            float x = e.GetX(1) - e.GetX(0);
            // Uses pointers 0 and 1 and is only called while two fingers are down; dx 60 and dy 80
            // give 100.
            float y = e.GetY(1) - e.GetY(0);
            return (float)Math.Sqrt(x * x + y * y); //两触点距离
        }

        /** 计算两个手指间的中间点 */
        static PointF mid(MotionEvent e)
        {
            // Points (100,200) and (300,400) give (200,300).
            float midX = (e.GetX(1) + e.GetX(0)) / 2;
            float midY = (e.GetY(1) + e.GetY(0)) / 2;
            return new PointF(midX, midY);
        }
        /// <summary>
        /// These members satisfy IOnGestureListener; the values they return are kept as written.
        /// </summary>
        public bool OnDown(MotionEvent e)
        {
            return false;
        }
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            return true;
        }
        public void OnLongPress(MotionEvent e)
        {
        }
        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            return false;
        }
        public void OnShowPress(MotionEvent e)
        {
        }
        public bool OnSingleTapUp(MotionEvent e)
        {
            return false;
        }
        /// <summary>  
        /// 获取屏幕的宽度px  
        /// </summary>  
        /// <returns>屏幕宽度</returns>  
        public int getScreenWidth()
        {
            Android.Graphics.Point point = new Android.Graphics.Point();
            // GetSize fills the point with the display size in pixels.
            WindowManager.DefaultDisplay.GetSize(point);
            return point.X;
        }
        /// <summary>  
        /// 获取屏幕高度px  
        /// </summary>  
        /// <returns>屏幕高度</returns>  
        public int getScreenHeight()
        {
            Android.Graphics.Point point = new Android.Graphics.Point();
            WindowManager.DefaultDisplay.GetSize(point);
            return point.Y;
        }
        private static Bitmap createScaleBitmap(Bitmap src, int dstWidth, int dstHeight, int inSampleSize)
        {
            // Filtering is off. If the sizes already match, CreateScaledBitmap can return src
            // itself, so src is recycled only when a new bitmap was made.
            Bitmap dst = Bitmap.CreateScaledBitmap(src, dstWidth, dstHeight, false);

            if (src != dst)
            {
                src.Recycle();
            }
            return dst;
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (bitmap != null)
            {
                bitmap.Recycle();
                bitmap = null;
            }
            // This only asks the Java runtime to collect; it does not force it.
            Java.Lang.JavaSystem.Gc();
        }
    }
}
