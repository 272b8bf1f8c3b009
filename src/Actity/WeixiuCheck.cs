/*
 * Routing screen that forwards six values from its own intent (authcode, userID, ProductTypeName,
 * Token, phone and dh) to the next screen. The normal button opens weixiu and the other opens
 * InsertE, both with the same extras. The back image closes this screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Dispatch;
namespace BririVio.Actity
{
    [Activity(Label = "WeixiuCheck")]
    public class WeixiuCheck : Activity
    {
        private Button btn_Normal, btn_Epan;
        private ImageView WXC_Back;

        private String authcode = null;
        private string userID = null;
        private string ProductTypeName = null;
        private string token = null;
        private string phone = null;
        private string dh = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.weixiucheck);

            btn_Normal = FindViewById<Button>(Resource.Id.WXC_Normal);
            btn_Epan = FindViewById<Button>(Resource.Id.WXC_EInsert);
            WXC_Back = FindViewById<ImageView>(Resource.Id.WXC_Back);

            // Created once and shared by both buttons. Each tap calls SetClass to replace the
            // target before StartActivity, so the class given here is always overridden.
            Intent intent = new Intent(this, typeof(weixiu));

            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            ProductTypeName = Intent.GetStringExtra("ProductTypeName");
            token = Intent.GetStringExtra("Token");
            phone = Intent.GetStringExtra("phone");
            dh = Intent.GetStringExtra("dh");
            intent.PutExtra("authcode", authcode);
            intent.PutExtra("userID", userID);
            intent.PutExtra("ProductTypeName", ProductTypeName);
            intent.PutExtra("Token", token);
            intent.PutExtra("phone", phone);
            intent.PutExtra("dh", dh);
            btn_Normal.Click += (c, d) => {
                intent.SetClass(this, typeof(weixiu));
                this.StartActivity(intent);
            };
            btn_Epan.Click += (c, d) => {

                intent.SetClass(this, typeof(InsertE));
                this.StartActivity(intent);
            };

            WXC_Back.Click += (c, d) => {
                 Finish();
           };
        }
    }
}
