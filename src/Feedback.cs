using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace BririVio
{
    /// <summary>
    /// 意见反馈
    /// </summary>
    [Activity(Label = "Feedback", MainLauncher = false)]
    public class Feedback : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Feedback);
            FindViewById<ImageView>(Resource.Id.FB_Back).Click += delegate
            {
                Finish();
            };
        }
    }
}
