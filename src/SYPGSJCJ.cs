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

namespace BririVio
{
    /// <summary>
    /// 商用数据采集：一台商用产品的内外机条码、照片和费用
    /// </summary>
    [Activity(Label = "SYPGSJCJ", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SYPGSJCJ : Activity
    {
        string key = "'?O?X\u000FZ\u0017";
        string dh, DetailID, RefDetailID, BootMode;
        string Uri_Path = null;
        List<EditText> OutBarcodes = new List<EditText>();
        List<EditText> InBarcodes = new List<EditText>();
        List<string> photos = new List<string>();
        DataDetail[] Collected = new DataDetail[0];
        LinearLayout PhotoList;
        EditText SY_Bracket, SY_ExtensionTube, SY_AirSwitch, SY_AirWork, SY_WallHole, SY_Remark;
        CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SYPGSJCJ);
            FindViewById<ImageView>(Resource.Id.SYP_Back).Click += delegate
            {
                Finish();
            };
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(null, null);
            dh = Intent.GetStringExtra("dh");
            BootMode = Intent.GetStringExtra("BootMode");
            RefDetailID = Intent.GetStringExtra("RefDetailID");
            //从已采集列表进入时DetailID是采集记录，从采集信息进入时是产品行
            if (RefDetailID != null)
                DetailID = Intent.GetStringExtra("DetailID");
            else
                RefDetailID = Intent.GetStringExtra("DetailID");
            if (!string.IsNullOrWhiteSpace(Intent.GetStringExtra("authcode")))
            {
                header.UserID = Intent.GetStringExtra("userID");
                header.Token = Intent.GetStringExtra("Token");
            }
            else
            {
                JM_message jm = new JM_message();
                ISharedPreferences mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                header.UserID = jm.Decrypt(mPrefs.GetString("U_N", ""), key);
                header.Token = jm.Decrypt(mPrefs.GetString("U_T", ""), key);
            }
            fuwu.CredentialSoapHeaderValue = header;

            AddBarcodes(FindViewById<LinearLayout>(Resource.Id.SY_L_X), OutBarcodes, "外机条码", Intent.GetStringExtra("OutsideMachineAmount"));
            AddBarcodes(FindViewById<LinearLayout>(Resource.Id.SY_L_1), InBarcodes, "内机条码", Intent.GetStringExtra("InsideMachineAmount"));
            PhotoList = FindViewById<LinearLayout>(Resource.Id.PhotoList);
            SY_Bracket = FindViewById<EditText>(Resource.Id.SY_Bracket);
            SY_ExtensionTube = FindViewById<EditText>(Resource.Id.SY_ExtensionTube);
            SY_AirSwitch = FindViewById<EditText>(Resource.Id.SY_AirSwitch);
            SY_AirWork = FindViewById<EditText>(Resource.Id.SY_AirWork);
            SY_WallHole = FindViewById<EditText>(Resource.Id.SY_WallHole);
            SY_Remark = FindViewById<EditText>(Resource.Id.SY_Remark);

            FindViewById<TextView>(Resource.Id.txtAddPhoto).Click += delegate
            {
                var dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), "Jalsato");
                if (!dir.Exists())
                    dir.Mkdirs();
                var file = new Java.IO.File(dir, string.Format("Photo_{0}.jpg", Guid.NewGuid()));
                Intent intent = new Intent(MediaStore.ActionImageCapture);
                intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(file));
                Uri_Path = file.Path;
                StartActivityForResult(intent, 1);
            };
            FindViewById<Button>(Resource.Id.SY_save).Click += delegate { Save(true); };
            FindViewById<Button>(Resource.Id.SY_save_withoutpassword).Click += delegate { Save(false); };

            fuwu.DataAcquisitionSYWithCodeCompleted += (s, e) => Saved(e.Error, e.Error == null ? e.Result : null, true);
            fuwu.DataAcquisitionSYCompleted += (s, e) => Saved(e.Error, e.Error == null ? e.Result : null, false);
            //工单的已采集记录：检查重复条码，编辑时填入本条记录
            fuwu.GetItemInfoCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
                    return;
                }
                Collected = e.Result.DAQDetail.Where(d => d.DetailID != DetailID).ToArray();
                DataDetail item = e.Result.DAQDetail.FirstOrDefault(d => DetailID != null && d.DetailID == DetailID);
                if (item == null)
                    return;
                var outer = item.MachineInfoDetail.Where(m => m.BarcodeType == 1).ToList();
                var inner = item.MachineInfoDetail.Where(m => m.BarcodeType == 2).ToList();
                for (int i = 0; i < OutBarcodes.Count && i < outer.Count; i++) OutBarcodes[i].Text = outer[i].Barcode;
                for (int i = 0; i < InBarcodes.Count && i < inner.Count; i++) InBarcodes[i].Text = inner[i].Barcode;
                SY_Bracket.Text = item.Bracket;
                SY_ExtensionTube.Text = item.ExtensionTube;
                SY_AirSwitch.Text = item.AirSwitch;
                SY_AirWork.Text = item.AirWork;
                SY_WallHole.Text = item.WallHole;
                SY_Remark.Text = item.Remark;
            };
            fuwu.GetItemInfoAsync(dh);
        }

        void AddBarcodes(LinearLayout list, List<EditText> barcodes, string name, string amount)
        {
            int n = string.IsNullOrWhiteSpace(amount) ? 0 : (int)Convert.ToDecimal(amount);
            for (int i = 1; i <= n; i++)
            {
                LinearLayout row = new LinearLayout(this);
                EditText et = new EditText(this) { Hint = name + i };
                ImageView scan = new ImageView(this);
                scan.Click += delegate { ZxingScan.scan.Init(this, et); };
                row.AddView(et);
                row.AddView(scan);
                list.AddView(row);
                barcodes.Add(et);
            }
        }

        void Save(bool withCode)
        {
            for (int i = 0; i < OutBarcodes.Count; i++)
                if (string.IsNullOrWhiteSpace(OutBarcodes[i].Text))
                {
                    Alert("警报", "请输入或扫描外机条码" + (i + 1));
                    return;
                }
            for (int i = 0; i < InBarcodes.Count; i++)
                if (string.IsNullOrWhiteSpace(InBarcodes[i].Text))
                {
                    Alert("警报", "请输入或扫描内机条码" + (i + 1));
                    return;
                }
            var repeated = OutBarcodes.Concat(InBarcodes).Select(e => e.Text)
                .Concat(Collected.SelectMany(d => (d.MachineInfoDetail ?? new MachineInfo[0]).Select(m => m.Barcode).Concat(new[] { d.InnerBarcode, d.InnerBarcode2, d.OutterBarcode })))
                .Where(b => !string.IsNullOrWhiteSpace(b)).GroupBy(b => b).FirstOrDefault(g => g.Count() > 1);
            if (repeated != null)
            {
                Alert("警报", "您采集的条码" + repeated.Key + "已采集过多次，请勿重复采集");
                return;
            }
            DataDetail t = new DataDetail();
            t.DetailID = DetailID;
            t.RefDetailID = RefDetailID;
            t.Bracket = SY_Bracket.Text;
            t.ExtensionTube = SY_ExtensionTube.Text;
            t.AirSwitch = SY_AirSwitch.Text;
            t.AirWork = SY_AirWork.Text;
            t.WallHole = SY_WallHole.Text;
            t.Remark = SY_Remark.Text;
            t.CollectRps = BaiDuAddress.baiDuAddress.Address;
            t.CollectTime = DateTime.Now;
            t.AttachFileInfoList = photos.Select((p, i) => new AttachFileInfo { AttachFileIndex = i, AttachFileLocalPath = p, AttachFileData = new FileItem { Index = i, Data = System.IO.File.ReadAllBytes(p) } }).ToArray();
            MachineInfo[] machines = OutBarcodes.Select(e => new MachineInfo { Barcode = e.Text, BarcodeType = 1 })
                .Concat(InBarcodes.Select(e => new MachineInfo { Barcode = e.Text, BarcodeType = 2 })).ToArray();
            if (withCode)
                fuwu.DataAcquisitionSYWithCodeAsync(dh, t, machines, BootMode);
            else
                fuwu.DataAcquisitionSYAsync(dh, t, machines);
        }

        void Saved(Exception error, string result, bool withCode)
        {
            if (error != null || result.IndexOf("error") >= 0)
            {
                Alert("错误", error != null ? "网络异常，请检查您的设备网络" : result);
                return;
            }
            if (!withCode)
            {
                Toast.MakeText(this, "数据上传完毕", ToastLength.Short).Show();
                Finish();
                return;
            }
            new AlertDialog.Builder(this).SetTitle("数据采集成功,开机密码为").SetMessage(result).SetPositiveButton("确定", (o, e) => { Finish(); }).Show().SetCancelable(false);
        }

        void Alert(string title, string message)
        {
            new AlertDialog.Builder(this).SetTitle(title).SetMessage(message).SetPositiveButton("确定", (o, e) => { }).Show();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 1 && resultCode == Result.Ok)
            {
                ImageView photo = new ImageView(this);
                photo.SetImageBitmap(CreatPhoto.CompressImage(Uri_Path, BaiDuAddress.baiDuAddress.Address));
                PhotoList.AddView(photo);
                photos.Add(Uri_Path + "new.jpg");
            }
        }
    }
}
