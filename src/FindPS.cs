using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace BririVio
{
    /// <summary>
    /// 忘记密码
    /// </summary>
    [Activity(Label = "FindPS", MainLauncher = false)]
    public class FindPS : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.FindPS);
            FindViewById<ImageView>(Resource.Id.FPS_Back).Click += delegate
            {
                Finish();
            };
        }
    }
}
