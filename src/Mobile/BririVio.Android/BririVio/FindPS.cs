using Android.App;
using Android.OS;
using Android.Views;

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
        }
    }
}
