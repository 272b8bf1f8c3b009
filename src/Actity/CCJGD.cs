using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using BririVio.Dispatch;
using Java.Util.Regex;

namespace BririVio.Actity
{
    /// <summary>
    /// 残次机跟单：内外机条码、照片、是否上墙、使用面积、故障类型和描述
    /// </summary>
    [Activity(Label = "CCJGD", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CCJGD : Activity
    {
        string key = "'?O?X\u000FZ\u0017";
        string dh, DetailId, userID, token, ProductName;
        string Uri_Path = null;
        string[] paths = new string[6];
        ImageView[] photos;
        EditText CCJ_InnerBarcode, CCJ_OutterBarcode, JQSYMJ, GZXXMS;
        RadioButton CCJGD_YSQ, CCJGD_WSQ;
        TextView JQGZLXXX;
        LinearLayout CCJGD_JQSYMJ_LY;
        CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            if (savedInstanceState != null)
                Uri_Path = savedInstanceState.GetString("Uri_Path");
            SetContentView(Resource.Layout.CCJGD);
            FindViewById<ImageView>(Resource.Id.CCJGD_Back).Click += delegate
            {
                Finish();
            };
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(null, null);
            dh = Intent.GetStringExtra("dh");
            DetailId = Intent.GetStringExtra("DetailId");
            ProductName = Intent.GetStringExtra("ProductName");
            if (!string.IsNullOrWhiteSpace(Intent.GetStringExtra("authcode")))
            {
                userID = Intent.GetStringExtra("userID");
                token = Intent.GetStringExtra("Token");
            }
            else
            {
                JM_message jm = new JM_message();
                ISharedPreferences mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                userID = jm.Decrypt(mPrefs.GetString("U_N", ""), key);
                token = jm.Decrypt(mPrefs.GetString("U_T", ""), key);
            }
            header.UserID = userID;
            header.Token = token;
            fuwu.CredentialSoapHeaderValue = header;

            CCJ_InnerBarcode = FindViewById<EditText>(Resource.Id.CCJ_InnerBarcode);
            CCJ_OutterBarcode = FindViewById<EditText>(Resource.Id.CCJ_OutterBarcode);
            JQSYMJ = FindViewById<EditText>(Resource.Id.JQSYMJ);
            GZXXMS = FindViewById<EditText>(Resource.Id.GZXXMS);
            CCJGD_YSQ = FindViewById<RadioButton>(Resource.Id.CCJGD_YSQ);
            CCJGD_WSQ = FindViewById<RadioButton>(Resource.Id.CCJGD_WSQ);
            JQGZLXXX = FindViewById<TextView>(Resource.Id.JQGZLXXX);
            CCJGD_JQSYMJ_LY = FindViewById<LinearLayout>(Resource.Id.CCJGD_JQSYMJ_LY);
            photos = new[] { FindViewById<ImageView>(Resource.Id.NJTM_photo), FindViewById<ImageView>(Resource.Id.NJSQ_photo), FindViewById<ImageView>(Resource.Id.WJTM_photo),
                FindViewById<ImageView>(Resource.Id.JJD_photo), FindViewById<ImageView>(Resource.Id.CCJ_GZTPYI), FindViewById<ImageView>(Resource.Id.CCJ_GZTPER) };

            CCJGD_YSQ.CheckedChange += delegate
            {
                CCJGD_JQSYMJ_LY.Visibility = CCJGD_YSQ.Checked ? ViewStates.Visible : ViewStates.Gone;
            };
            FindViewById<ImageView>(Resource.Id.CCJ_btInnerBarcode).Click += delegate { ZxingScan.scan.Init(this, CCJ_InnerBarcode); };
            FindViewById<ImageView>(Resource.Id.CCJ_btOutterBarcode).Click += delegate { ZxingScan.scan.Init(this, CCJ_OutterBarcode); };
            for (int i = 0; i < photos.Length; i++)
            {
                int n = i + 1;
                photos[i].Click += delegate { TakePhoto(n); };
            }
            FindViewById<TextView>(Resource.Id.JQGZLX_One).Click += delegate
            {
                Intent intent = new Intent(this, typeof(JQGZLXCheck));
                intent.PutExtra("dh", dh);
                intent.PutExtra("userID", userID);
                intent.PutExtra("Token", token);
                intent.PutExtra("type", ProductName);
                StartActivityForResult(intent, 100);
            };
            FindViewById<Button>(Resource.Id.CCJ_save).Click += CCJ_save_Click;

            fuwu.DataAcquisitionCompleted += (s, e) =>
            {
                if (e.Error != null)
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
                else if (e.Result.IndexOf("error") >= 0)
                    Toast.MakeText(this, e.Result, ToastLength.Short).Show();
                else
                {
                    Toast.MakeText(this, "数据上传完毕", ToastLength.Short).Show();
                    Finish();
                }
            };
            fuwu.GetItemInfoCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
                    return;
                }
                ProductName = e.Result.ProductTypeName;
                DataDetail item = e.Result.DAQDetail.FirstOrDefault(d => d.DetailID == DetailId);
                if (DetailId == null || item == null)
                    return;
                CCJ_InnerBarcode.Text = item.InnerBarcode;
                CCJ_OutterBarcode.Text = item.OutterBarcode;
                CCJGD_YSQ.Checked = item.HasInstallWall == "是";
                JQSYMJ.Text = item.UseAcreage.ToString();
                JQGZLXXX.Text = item.Troubletype;
                GZXXMS.Text = item.Troubledetail;
                string[] saved = { item.FilePath1, item.FilePath2, item.FilePath3, item.FilePath4, item.FilePath5, item.FilePath6 };
                for (int i = 0; i < saved.Length; i++)
                    if (System.IO.File.Exists(saved[i]))
                    {
                        paths[i] = saved[i];
                        photos[i].SetImageBitmap(Android.Graphics.BitmapFactory.DecodeFile(saved[i]));
                    }
            };
            fuwu.GetItemInfoAsync(dh);
        }

        void TakePhoto(int n)
        {
            var dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), "Jalsato");
            if (!dir.Exists())
                dir.Mkdirs();
            var file = new Java.IO.File(dir, string.Format("Photo_{0}.jpg", Guid.NewGuid()));
            Intent intent = new Intent(MediaStore.ActionImageCapture);
            intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(file));
            Uri_Path = file.Path;
            StartActivityForResult(intent, n);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("Uri_Path", Uri_Path);
        }

        bool isTiaoma(string Tiaoma)
        {
            return Pattern.Compile(@"^([0-9]|[a-z]|[A-Z]){13}$").Matcher(Tiaoma).Matches();
        }

        void CCJ_save_Click(object sender, EventArgs e)
        {
            string UnNormal = null;
            if (!isTiaoma(CCJ_InnerBarcode.Text))
                UnNormal += "请输入或扫描正确的内机条码\n";
            if (!isTiaoma(CCJ_OutterBarcode.Text))
                UnNormal += "请输入或扫描正确的外机条码\n";
            if (string.IsNullOrWhiteSpace(JQGZLXXX.Text))
                UnNormal += "请选择机器故障类型\n";
            if (UnNormal != null)
            {
                new AlertDialog.Builder(this).SetTitle("警报").SetMessage(UnNormal).SetPositiveButton("确定", (o, p) => { }).Show();
                return;
            }
            DataDetail t = new DataDetail();
            t.DetailID = DetailId;
            t.InnerBarcode = CCJ_InnerBarcode.Text;
            t.OutterBarcode = CCJ_OutterBarcode.Text;
            t.HasInstallWall = CCJGD_YSQ.Checked ? "是" : "否";
            double area;
            if (CCJGD_YSQ.Checked && double.TryParse(JQSYMJ.Text, out area))
                t.UseAcreage = area;
            t.Troubletype = JQGZLXXX.Text;
            t.Troubledetail = GZXXMS.Text;
            t.FilePath1 = paths[0];
            t.FilePath2 = paths[1];
            t.FilePath3 = paths[2];
            t.FilePath4 = paths[3];
            t.FilePath5 = paths[4];
            t.FilePath6 = paths[5];
            t.CollectRps = BaiDuAddress.baiDuAddress.Address;
            t.CollectTime = DateTime.Now;
            List<FileItem> files = new List<FileItem>();
            for (int i = 0; i < paths.Length; i++)
                if (paths[i] != null)
                    files.Add(new FileItem { Index = i, Data = System.IO.File.ReadAllBytes(paths[i]) });
            fuwu.DataAcquisitionAsync(dh, t, files.ToArray());
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode != Result.Ok)
                return;
            if (requestCode == 100)
                JQGZLXXX.Text = data.GetStringExtra("result");
            else
            {
                photos[requestCode - 1].SetImageBitmap(CreatPhoto.CompressImage(Uri_Path, BaiDuAddress.baiDuAddress.Address));
                paths[requestCode - 1] = Uri_Path + "new.jpg";
            }
        }
    }
}
