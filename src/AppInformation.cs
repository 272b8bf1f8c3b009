/*
 * Shows a fixed, portrait-only information screen from its layout resource with no title bar, and
 * closes itself when the back image is tapped.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Provider;
using System.Web.Services;
using Android.Content;
using BririVio.Class;
using Android.Preferences;
using Android.Graphics;
using Java.IO;
using Com.Baidu.Location;
using BririVio.Dispatch;
using BririVio.Class.adapter;
namespace BririVio
{
    [Activity(Label = "AppInformation",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
    public class AppInformation : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Window features must be requested before any content is set, so this call has to
            // come ahead of SetContentView.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.AppInformation);
            ImageView img_back = FindViewById<ImageView>(Resource.Id.img_back);
            img_back.Click += delegate {
                Finish();
            };
        }
    }
}
