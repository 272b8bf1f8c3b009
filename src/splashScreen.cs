/*
 * Launcher activity that shows the splash layout. After SPLASH_DISPLAY_LENGHT milliseconds it
 * starts DengLu and finishes itself, so going back does not return to the splash screen.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using Java.Lang;

using System;

namespace BririVio
{
    [Activity(Label = "星联派工", MainLauncher = true, Icon = "@drawable/icon120", ScreenOrientation = ScreenOrientation.Portrait)]
    public class splashScreen : Activity
    {
        /// <summary>
        /// Milliseconds passed to PostDelayed; 500 gives the half-second delay.
        /// </summary>
        private int SPLASH_DISPLAY_LENGHT = 500;// 延迟0.5秒

        ///  <summary>
        ///  Called when the activity is first created.
        ///  </summary>
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.splashscreen);
            // A Handler created without arguments uses the current thread's looper, here the UI
            // thread, so the runnable runs there after the delay.
            try
            {
                //新建一个java.lang.Runnable匿名类对象
                Runnable runnable = new Runnable
                (
                    delegate()
                    {
                        //创建一Intent对像
                        Intent mainIntent = new Intent(this, typeof(DengLu));
                        //开启Intent切换Activity
                        StartActivity(mainIntent);
                        //销毁Activity
                        Finish();
                    }
                );
                //Handler类为Android操作线程处理工作的基类
                new Handler().PostDelayed(runnable, SPLASH_DISPLAY_LENGHT);
            }
            catch (Java.Lang.Exception e)
            {
                // This only catches a Java exception thrown while scheduling; the runnable runs
                // later, outside this try.
                new AlertDialog.Builder(this).SetMessage(e.Message).Show();
            }
        }
    }
}
