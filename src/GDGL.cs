using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BririVio.Actity;
using BririVio.Class;

namespace BririVio
{
    /// <summary>
    /// 主菜单
    /// </summary>
    [Activity(Label = "星联派工", MainLauncher = false)]
    public class GDGL : Activity
    {
        string key = "'?O?X\x000fZ\x0017";
        JM_message jm = new JM_message();

        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.GDGL);

            ISharedPreferences sp = GetSharedPreferences("DengLu", FileCreationMode.Private);
            string userName = jm.Decrypt(sp.GetString("U_N_M", ""), key);
            string storeName = jm.Decrypt(sp.GetString("U_S_M", ""), key);
            string userID = jm.Decrypt(sp.GetString("UserID", ""), key);
            DateTime DT = DateTime.Now;
            FindViewById<TextView>(Resource.Id.GDGL__Text1).Text = userName + "，欢迎登录";
            FindViewById<TextView>(Resource.Id.GDGL__Text2).Text = "您服务于：" + storeName;
            FindViewById<TextView>(Resource.Id.GDGL__Text3).Text = DT.Year + "年" + DT.Month + "月" + DT.Day + "日";

            FindViewById<ImageView>(Resource.Id.GDGL_Back).Click += delegate { Finish(); };
            Open(Resource.Id.GDGL_GL, typeof(PG));
            Open(Resource.Id.GDGL_QianDao, typeof(Qiandao));
            Open(Resource.Id.GDGL_Setting, typeof(Intercalate));
            Open(Resource.Id.GDGL_SFRZ, typeof(SFXXQR));
            Open(Resource.Id.GDGL_BXCheck, typeof(ProductWarranty));
            Open(Resource.Id.GDGL_FeiYong, typeof(ZDJ));
            Open(Resource.Id.GDGL_KJMM, typeof(ZDXF));
            FindViewById<RelativeLayout>(Resource.Id.GDGL_RenLian).Click += delegate
            {
                Intent intent = new Intent(this, typeof(Login_face));
                intent.PutExtra("edtfaceregiser", userID);
                intent.PutExtra("registerorvalidate", "FaceRegiter");
                StartActivity(intent);
            };
        }

        void Open(int id, Type screen)
        {
            FindViewById<View>(id).Click += delegate
            {
                StartActivity(new Intent(this, screen));
            };
        }
    }
}
