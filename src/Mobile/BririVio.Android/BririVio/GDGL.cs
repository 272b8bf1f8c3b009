using Android.App;
using Android.OS;
using Android.Views;

namespace BririVio
{
    /// <summary>
    /// 主菜单
    /// </summary>
    [Activity(Label = "星联派工", MainLauncher = false)]
    public class GDGL : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.GDGL);
        }
    }
}
