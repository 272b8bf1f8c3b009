using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BririVio.CustomViews;

namespace BririVio
{
    /// <summary>
    /// 安装环境签名
    /// </summary>
    [Activity(Label = "Autograph", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Autograph : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Autograph);
            string GPSaddress = Intent.GetStringExtra("GPSaddress");
            SingatureView sv = FindViewById<SingatureView>(Resource.Id.sv_main_activity);
            CheckBox[] checks = { FindViewById<CheckBox>(Resource.Id.Graph_check_one), FindViewById<CheckBox>(Resource.Id.Graph_check_tow),
                FindViewById<CheckBox>(Resource.Id.Graph_check_three), FindViewById<CheckBox>(Resource.Id.Graph_check_four), FindViewById<CheckBox>(Resource.Id.Graph_check_five) };
            FindViewById<ImageView>(Resource.Id.autograph_Back).Click += delegate
            {
                Finish();
            };
            FindViewById<TextView>(Resource.Id.tv_clear).Click += delegate
            {
                sv.clear();
            };
            FindViewById<TextView>(Resource.Id.tv_commit).Click += delegate
            {
                Java.IO.File dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), "Jalsato");
                if (!dir.Exists())
                    dir.Mkdirs();
                string path = new Java.IO.File(dir, string.Format("Autograph_{0}.jpg", Guid.NewGuid())).Path;
                if (!sv.save(path, GPSaddress))
                {
                    Toast.MakeText(this, "请客户签名", ToastLength.Short).Show();
                    return;
                }
                Intent intent = new Intent();
                intent.PutExtra("path", path);
                intent.PutExtra("Checks", string.Join(",", checks.Where(c => c.Checked).Select(c => c.Text)));
                SetResult(Result.Ok, intent);
                Finish();
            };
        }
    }
}
