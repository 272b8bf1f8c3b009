/*
 * Shows the weixiutable layout and looks up its two image buttons; no click handlers are attached
 * to them here.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Dispatch;

namespace BririVio.Actity
{
    [Activity(Label = "WeixiuTable")]
    public class WeixiuTable : Activity
    {
        private ImageButton ImgSJCC;
        private ImageButton ImgEInsert;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.weixiutable);

            ImgSJCC = FindViewById<ImageButton>(Resource.Id.imageButton1);
            ImgEInsert = FindViewById<ImageButton>(Resource.Id.imageButton2);
        }
    }
}
