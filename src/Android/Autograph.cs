using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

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
            FindViewById<ImageView>(Resource.Id.autograph_Back).Click += delegate
            {
                Finish();
            };
        }
    }
}
