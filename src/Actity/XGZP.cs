/*
 * Lets a user retake up to three photos for a record and upload them through the dispatch SOAP
 * service. OnCreate copies the intent extras into fields, puts the user ID and token into the
 * service's credential header, subscribes to the upload-completed event, and then LodeMessage
 * binds the views and applies the ModifyImgType layout. Each photo view opens the camera with its
 * own request code. OnActivityResult compresses the returned file with the current Baidu address,
 * shows the preview and records the path to upload. Saving checks the photos required for the
 * type, reads each file into a FileItem and starts the asynchronous upload, whose handler closes
 * the shared progress dialog.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Provider;
using Java.IO;
using Android.Content.PM;
using BririVio.Class;
using Com.Baidu.Location;
using Android.Graphics;
using BririVio.Dispatch;
using System.Collections.Generic;

namespace BririVio.Actity
{
    [Activity(Label = "XGZP")]
    public class XGZP : Activity, IBDLocationListener
    {
        private CheckBox XG_Narmol;

        private CheckBox XG_OnlyInstall;

        private CheckBox XG_OnlyOutstall;

        private LinearLayout F_L_XG_InnerBarcode;

        private LinearLayout F_L_XG_InnerBarcodePhoto;

        private EditText XG_InnerBarcode;

        /// <summary>
        /// Baidu location client created in OpenGPS; OnReceiveLocation stops and disposes it once
        /// an address or a fallback is obtained, and OnDestroy disposes it if it is still set.
        /// </summary>
        public LocationClient mLocationClient = null;

        private ImageView XG_FilePath1;

        private ImageView XG_FilePath6;

        private ImageView XG_FilePath3;

        private LinearLayout F_L_XG_OutterBarcode;

        private TextView T_3;

        private EditText XG_OutterBarcode;

        private Button XG_save;

        DispatchService fuwu = new DispatchService();

        private string userID= null;

        private string token= null;

        /// <summary>
        /// Intent extra compared as the strings "1", "2" or "3"; it picks the visible fields and
        /// the required photos, and is parsed as a decimal for the upload.
        /// </summary>
        private string ModifyImgType= null;

        private string DetailID= null;

        private string ProcedureID= null;

        /// <summary>
        /// The Pictures/Jalsato folder on external storage, set by CreateDirectoryForPictures
        /// before each capture.
        /// </summary>
        private File _dir;

        private File _file;

        /// <summary>
        /// Shared between TakePhoto and OnActivityResult: it ends up as the absolute path of the
        /// file the camera was asked to write, so only the most recent capture request is tracked.
        /// </summary>
        private string Uri_Path= null;

        /// <summary>
        /// Address text set by OnReceiveLocation, or a coordinate string after five fixes without
        /// an address.
        /// </summary>
        private string dizhi =null;

        /// <summary>
        /// Counts location callbacks that arrived without an address; it is never reset, so the
        /// fallback fires on the fifth such callback in the activity's life.
        /// </summary>
        private int GPS_Time = 0;

        /// <summary>
        /// Upload path for each photo slot; null until the matching capture succeeds, and
        /// GetCompletePhotos treats null as a missing photo.
        /// </summary>
        private string filePath1= null;

        private string filePath6= null;

        private string filePath3= null;

        private string NJTM= null;

        private string WJTM= null;

        /// <summary>
        /// Compressed previews shown in the three image views, one per request code.
        /// </summary>
        private Bitmap bm1;

        private Bitmap bm2;

        private Bitmap bm3;

        /// <summary>
        /// Spinner dialog opened by XG_save_Click and dismissed either there when a check fails or
        /// in fuwu_ModifyImageCompleted.
        /// </summary>
        private ProgressDialog mag = null;

        /// <summary>
        /// Carries userID and Token on the calls made through fuwu.
        /// </summary>
        private CredentialSoapHeader header = new CredentialSoapHeader();
        
       
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The no-title feature must be requested before SetContentView inflates the layout.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.XGZP);
            this.ModifyImgType = base.Intent.GetStringExtra("ModifyImgType");
            this.DetailID = base.Intent.GetStringExtra("DetailID");
            this.ProcedureID = base.Intent.GetStringExtra("ProcedureID");
            this.NJTM = base.Intent.GetStringExtra("NJTM");
            this.WJTM = base.Intent.GetStringExtra("WJTM");
            this.userID = base.Intent.GetStringExtra("userID");
            this.token = base.Intent.GetStringExtra("Token");
            header.UserID = this.userID;
            header.Token = this.token;
            fuwu.CredentialSoapHeaderValue = header;
            // Subscribed before any upload can start so the completion handler can dismiss the
            // progress dialog.
            fuwu.ModifyImageCompleted += new BririVio.Dispatch.ModifyImageCompletedEventHandler(fuwu_ModifyImageCompleted);
            // LodeMessage reads NJTM, WJTM and ModifyImgType, so the extras must be copied first.
            this.LodeMessage();
            // BaiDuAddress.baiDuAddress.Address is read later, when each captured photo is passed
            // to CreatPhoto.CompressImage.
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(null, null);
        }

        /// <summary>
        /// Runs when ModifyImageAsync finishes; the progress dialog is dismissed on both the error
        /// and the result path.
        /// </summary>
        private void fuwu_ModifyImageCompleted(object sender, BririVio.Dispatch.ModifyImageCompletedEventArgs arg)
        {
            if (arg.Error != null)
            {
                mag.Dismiss();
                new AlertDialog.Builder(this).SetTitle("警报").SetMessage("网络异常，请检查您的设备网络")
                               .SetPositiveButton("确定", (obj, ex) =>
                               {
                               }).Show();
            }
            else
            {
                string data = arg.Result;
                mag.Dismiss();
                // The service reports failure inside the result string: text containing "error" is
                // shown as-is and the activity stays open so the user can save again; any other
                // result finishes the activity.
                if (data.Contains("error"))
                    Toast.MakeText(this, data, ToastLength.Short).Show();
                else
                {
                    Toast.MakeText(this, "数据上传完成", ToastLength.Short).Show();
                    Finish();
                }               
            }

            
        }

        private void OpenGPS()
        {
            this.mLocationClient = new LocationClient(Android.App.Application.Context);
            this.mLocationClient.RegisterLocationListener(this);
            LocationClientOption locationClientOption = new LocationClientOption();
            // Requests a fix every 5000 ms, with address lookup enabled so AddrStr can be filled.
            locationClientOption.ScanSpan = 5000;
            locationClientOption.SetIsNeedAddress(true);
            this.mLocationClient.LocOption = locationClientOption;
            if (this.mLocationClient != null)
            {
                this.mLocationClient.Start();
            }
            else
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this).SetTitle("警告").SetMessage("GPS连接失败，请检查GPS服务是否已开启")
                                .SetPositiveButton("确定", (c, e) =>
                                {
                                });
                Dialog dialog = builder.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Called by the location client for each fix. A fix with an address stores it and stops
        /// the client at once; fixes without one only count up, and the fifth stores a
        /// longitude/latitude string before stopping.
        /// </summary>
        public void OnReceiveLocation(BDLocation location)
        {
            if (string.IsNullOrWhiteSpace(location.AddrStr))
            {
                this.GPS_Time++;
                if (this.GPS_Time >= 5)
                {
                    this.dizhi = "网络无连接，当前经度:" + location.Longitude + "纬度:" + location.Latitude;
                    this.mLocationClient.Stop();
                    if (this.mLocationClient != null)
                    {
                        this.mLocationClient.Dispose();
                    }
                }
            }
            else
            {
                this.dizhi = location.AddrStr;
                this.mLocationClient.Stop();
                if (this.mLocationClient != null)
                {
                    this.mLocationClient.Dispose();
                }
            }
        }

        private void LodeMessage()
        {
            this.XG_Narmol = base.FindViewById<CheckBox>(Resource.Id.XG_Narmol);
            this.XG_OnlyInstall = base.FindViewById<CheckBox>(Resource.Id.XG_OnlyInstall);
            this.XG_OnlyOutstall = base.FindViewById<CheckBox>(Resource.Id.XG_OnlyOutstall);
            this.F_L_XG_InnerBarcode = base.FindViewById<LinearLayout>(Resource.Id.F_L_XG_InnerBarcode);
            this.F_L_XG_InnerBarcodePhoto = base.FindViewById<LinearLayout>(Resource.Id.F_L_XG_InnerBarcodePhoto);
            this.F_L_XG_OutterBarcode = base.FindViewById<LinearLayout>(Resource.Id.F_L_XG_OutterBarcode);
            this.XG_InnerBarcode = base.FindViewById<EditText>(Resource.Id.XG_InnerBarcode);
            // Pre-fill both barcode fields with the values passed in NJTM and WJTM.
            this.XG_InnerBarcode.Text = this.NJTM;
            this.XG_OutterBarcode = base.FindViewById<EditText>(Resource.Id.XG_OutterBarcode);
            this.XG_OutterBarcode.Text = this.WJTM;
            this.T_3 = base.FindViewById<TextView>(Resource.Id.T_3);
            this.XG_FilePath1 = base.FindViewById<ImageView>(Resource.Id.XG_FilePath1);
            this.XG_FilePath6 = base.FindViewById<ImageView>(Resource.Id.XG_FilePath6);
            this.XG_FilePath3 = base.FindViewById<ImageView>(Resource.Id.XG_FilePath3);
            this.XG_save = base.FindViewById<Button>(Resource.Id.XG_save);
            XG_save.Click += this.XG_save_Click;
            // Request codes 1, 2 and 3 route results back through OnActivityResult; the second
            // view fills filePath6, not a second path.
            XG_FilePath1.Click += (c, e) => { TakePhoto(1, XG_FilePath1); };
            XG_FilePath6.Click += (c, e) => { TakePhoto(2, XG_FilePath6); };
            XG_FilePath3.Click += (c, e) => { TakePhoto(3, XG_FilePath3); };
            try
            {
                // Type "1" checks XG_OnlyInstall and hides the outer barcode and the third photo;
                // type "2" checks XG_OnlyOutstall and hides both inner barcode sections; type "3"
                // checks XG_Narmol and leaves everything visible. Any other value, null included,
                // matches no case and changes nothing.
                switch (this.ModifyImgType)
                {
                    case "1":
                        this.XG_Narmol.Checked = false;
                        this.XG_OnlyInstall.Checked = true;
                        this.XG_OnlyOutstall.Checked = false;
                        this.F_L_XG_OutterBarcode.Visibility = ViewStates.Gone;
                        this.XG_FilePath3.Visibility = ViewStates.Gone;
                        break;
                    case "2":
                        this.XG_Narmol.Checked = false;
                        this.XG_OnlyInstall.Checked = false;
                        this.XG_OnlyOutstall.Checked = true;
                        this.F_L_XG_InnerBarcode.Visibility = ViewStates.Gone;
                        this.F_L_XG_InnerBarcodePhoto.Visibility = ViewStates.Gone;
                        break;
                    case "3":
                        this.XG_Narmol.Checked = true;
                        this.XG_OnlyInstall.Checked = false;
                        this.XG_OnlyOutstall.Checked = false;
                        break;
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void XG_save_Click(object sender, EventArgs e)
        {
            //判断照片是否为空

             mag = new ProgressDialog(this);
            mag.SetProgressStyle(ProgressDialogStyle.Spinner);
            mag.SetMessage("正在玩命上传中......");
            mag.SetCancelable(false);
            mag.Show();
            ModifyImgData m = new ModifyImgData();
           // Returns a prompt when a photo required by the type is missing, or null otherwise; the
           // dialog shown above is dismissed before the prompt appears.
           string message= GetCompletePhotos();
            if (message != null)
            {
                mag.Dismiss();
                new AlertDialog.Builder(this).SetTitle("提示").SetMessage(message).SetPositiveButton("确定", (c, d) => { }).Show();
            }
            else
            {            
            // decimal.Parse turns "1", "2" or "3" into the numeric type carried by the request.
            m.ModifyImgType = decimal.Parse(ModifyImgType);
            m.DetailID = DetailID;
            m.ProcedureID = ProcedureID;
            m.FilePath1 = filePath1;
            m.FilePath6 = filePath6;
            m.FilePath3 = filePath3;
            // FilePath2, 4 and 5 are never set here, so at most three FileItems are built, with
            // indices 0, 2 and 5.
            FileItem[] fileItems = GetFiles(m);
            // GetByte leaves Data null for a file not found on disk and has already shown a toast,
            // so the upload is abandoned and the dialog closed.
            if (Array.Exists(fileItems, f => f.Data == null))
            {
                mag.Dismiss();
                return;
            }
            m.ImageFiles = fileItems;
            // Returns at once; fuwu_ModifyImageCompleted later dismisses mag and reports the
            // outcome.
            fuwu.ModifyImageAsync(m);
            }
        }

        /// <summary>
        /// Example: type "2" with filePath3 set returns null even when filePath1 is null, since
        /// only the third photo is required for that type.
        /// </summary>
        private string GetCompletePhotos()
        {
            string message = null;
            switch (this.ModifyImgType)
            {
                case "1":
                    if (filePath1 == null || filePath6 == null)
                        message="请拍摄完整的照片";
                        break;
                case "2":
                    if (filePath3 == null)
                        message = "请拍摄完整的照片";
                        break;
                case "3":
                    if (filePath1 == null || filePath6 == null||filePath3==null)
                        message = "请拍摄完整的照片";
                    break;
            }
            return message;
        }

        private void TakePhoto(int Number,ImageView Img)
        {
            CreateDirectoryForPictures();
            // A GUID file name keeps each capture from overwriting an earlier one.
            Uri_Path = String.Format("Photo_{0}.jpg", System.Guid.NewGuid());
            Intent intent = new Intent(MediaStore.ActionImageCapture);
            _file = new File(_dir, Uri_Path);
            var uri = Android.Net.Uri.FromFile(_file);
            intent.PutExtra(MediaStore.ExtraOutput, uri);
            // Uri_Path is replaced by the absolute path of that file, which OnActivityResult
            // passes to CreatPhoto.CompressImage.
            Uri_Path = uri.Path;
            // Number becomes the request code that OnActivityResult uses to pick the photo slot.
            StartActivityForResult(intent, Number);
        }

        /// <summary>
        /// Creates Jalsato under the public Pictures folder when it is missing; Mkdirs also creates
        /// any missing parent folders.
        /// </summary>
        private void CreateDirectoryForPictures()
        {
            var dir =Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
            _dir = new File(dir, "Jalsato");
            if (!_dir.Exists())
            {
                _dir.Mkdirs();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the location client if one was created.
            if (this.mLocationClient != null)
            {
                this.mLocationClient.Dispose();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled captures leave all photo state as it was.
            if (resultCode == Result.Ok)
            {
                try
                {
                    // Uri_Path is null when no TakePhoto call has set it on this activity
                    // instance.
                    if (Uri_Path == null)
                    {
                        new AlertDialog.Builder(this).
                            SetMessage("无法找到照片\n\n" + _file?.Path)
                            .SetPositiveButton("确定", (c, d) => { })
                            .SetCancelable(false)
                            .Show();
                        return;
                    }
                    // The request code selects the slot: 1 fills bm1 and filePath1, 2 fills bm2
                    // and filePath6, 3 fills bm3 and filePath3.
                    if (requestCode == 1)
                    {
                        this.bm1 = CreatPhoto.CompressImage(this.Uri_Path, BaiDuAddress.baiDuAddress.Address);
                        XG_FilePath1.SetImageBitmap(this.bm1);
                        // The stored path is the capture path with "new.jpg" appended, e.g.
                        // .../Photo_x.jpg becomes .../Photo_x.jpgnew.jpg; GetByte later reads that
                        // file.
                        filePath1 = Uri_Path + "new.jpg";
                    }
                    if (requestCode == 2)
                    {
                        this.bm2 = CreatPhoto.CompressImage(this.Uri_Path, BaiDuAddress.baiDuAddress.Address);
                        this.XG_FilePath6.SetImageBitmap(this.bm2);
                        filePath6 = Uri_Path + "new.jpg";
                    }
                    if (requestCode == 3)
                    {
                        this.bm3 = CreatPhoto.CompressImage(this.Uri_Path, BaiDuAddress.baiDuAddress.Address);
                        this.XG_FilePath3.SetImageBitmap(this.bm3);
                        filePath3 = Uri_Path + "new.jpg";
                    }
                }
                catch (Exception ex)
                {
                    // A failure while compressing or showing the image is reported as a short
                    // toast, and a slot whose path was not yet assigned keeps its previous value.
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
            }
        }

        /// <summary>
        /// Maps each non-blank FilePathN, in order 1 to 6, to a FileItem with index N-1; blank
        /// paths are skipped, so the array can be empty.
        /// </summary>
        private FileItem[] GetFiles(ModifyImgData d)
        {
            List<FileItem> fileItems = new List<FileItem>();
            if (!string.IsNullOrWhiteSpace(d.FilePath1))
            {
                fileItems.Add(GetItem(0, d.FilePath1));
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath2))
            {
                fileItems.Add(GetItem(1,d.FilePath2));
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath3))
            {
                fileItems.Add(GetItem(2, d.FilePath3));
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath4))
            {
                fileItems.Add(GetItem(3, d.FilePath4));
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath5))
            {
                fileItems.Add(GetItem(4, d.FilePath5));
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath6))
            {
                fileItems.Add(GetItem(5, d.FilePath6));
            }
            
            return fileItems.ToArray();
        }

        private FileItem GetItem(int index, string filepath)
        {
            byte[] filedata = GetByte(filepath);
            FileItem fileItem = new FileItem();
            fileItem.Index = index;
            fileItem.Data = filedata;
            return fileItem;
        }

        /// <summary>
        /// Reads the whole file into one buffer sized to the stream length; a missing file shows a
        /// toast and returns null, which XG_save_Click checks for.
        /// </summary>
        private byte[] GetByte(string filePath)
        {
            byte[] b = null;

            if (!System.IO.File.Exists(filePath))
            {
                Toast.MakeText(this, "not found file", ToastLength.Long).Show();
                return b;
            }


            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
            {
                b = new byte[fs.Length];
                fs.Read(b, 0, b.Length);
                fs.Close();
            }

            return b;
        }

    }
}
