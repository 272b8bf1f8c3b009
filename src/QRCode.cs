/*
 * Activity that only shows the QRActivity layout, with no title bar, and closes when its return
 * image is tapped.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace BririVio
{
    [Activity(Label = "QRCode", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QRCode : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            // Create your application here
            SetContentView(Resource.Layout.QRActivity);

            //返回按钮
            ImageView PG_return = FindViewById<ImageView>(Resource.Id.PG_return);
            // Finish returns to whichever activity started this one.
            PG_return.Click += delegate { Finish(); };           
        }
    }
}
