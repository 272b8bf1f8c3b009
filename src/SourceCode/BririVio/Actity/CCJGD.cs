using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace BririVio.Actity
{
    /// <summary>
    /// 残次机跟单
    /// </summary>
    [Activity(Label = "CCJGD", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CCJGD : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CCJGD);
            FindViewById<ImageView>(Resource.Id.CCJGD_Back).Click += delegate
            {
                Finish();
            };
        }
    }
}
