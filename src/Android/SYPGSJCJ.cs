using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace BririVio
{
    /// <summary>
    /// 商用数据采集
    /// </summary>
    [Activity(Label = "SYPGSJCJ", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SYPGSJCJ : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SYPGSJCJ);
            FindViewById<ImageView>(Resource.Id.SYP_Back).Click += delegate
            {
                Finish();
            };
        }
    }
}
