/*
 * Computes a five-digit password from a barcode or an ASCII barcode combined with a fault item
 * chosen in a spinner. OnCreate starts an asynchronous fetch of repair items; its completion
 * handler stores the returned table in dt and fills the spinner with each ITEMNAME. The button
 * looks up the ITEMID of the selected name in dt, derives four hex digits from the input, XORs
 * them with the hex value "A" + ITEMID + "A" and shows the zero-padded decimal result. Tapping the
 * image view starts a scan that writes into the barcode field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using BririVio.Dispatch;
using ZXing;
using ZXing.Mobile;



namespace BririVio.Actity
{
    [Activity(Label = "ZDXF",MainLauncher=false)]    
    public class ZDXF : Activity
    {

        EditText zdtm;

        EditText zdASCII;

        Spinner zdgz;

        Button zdbtn;

        /// <summary>
        /// Replaced by the first table of the service result; until then it has no rows, so no item
        /// ID can be found.
        /// </summary>
        DataTable dt = new DataTable();

        ImageView zdtm_image;

        ArrayAdapter<String> arr_adapter;

        DispatchService fuwu = new DispatchService();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.ZDXF);
            zdtm = FindViewById<EditText>(Resource.Id.zdtm);

            zdASCII = FindViewById<EditText>(Resource.Id.zdASCII);

            zdgz = FindViewById<Spinner>(Resource.Id.zdgz);

            zdtm_image = FindViewById<ImageView>(Resource.Id.zdtm_image);

            // Subscribed before the call so the spinner is filled when the item list arrives.
            fuwu.GetRepairItemForPwdCompleted += new BririVio.Dispatch.GetRepairItemForPwdCompletedEventHandler(fuwu_GetRepairItemForPwdCompletedCompleted);
            fuwu.GetRepairItemForPwdAsync();
            // Scanning goes through ZxingScan.scan.Init with the barcode field as its target.
            zdtm_image.Click +=(c,e)=>{ BririVio.Class.ZxingScan.scan.Init(this,zdtm); } ;
            zdbtn = FindViewById<Button>(Resource.Id.zdbtn);
            zdbtn.Click += (c, e) =>
            {
                string itemid=null;
                string letter=null;
                string num;
                //取出故障代码的ID
                foreach (DataRow dr in dt.Rows)
                {
                    // Matches by display name, so the first row whose ITEMNAME equals the selected
                    // text supplies the ID.
                    if (dr["ITEMNAME"].ToString()==zdgz.SelectedItem.ToString())
                    {
                        itemid = dr["ITEMID"].ToString();
                        break;
                    }
                }
                //条码输入框不为空
                if (!string.IsNullOrWhiteSpace(zdASCII.Text))
                {
                    //判断ASCII码是否符合
                    if (zdASCII.Text.Trim().Length < 26 || zdASCII.Text.Trim().Length>30)
                    {
                        Toast.MakeText(this, "请输入正确的ASCII码条码", ToastLength.Short).Show();
                        return;
                    }
                    // The ASCII field, when filled, takes precedence over the barcode field and
                    // must be 26 to 30 characters after trimming. Characters 18 to 25 are read as
                    // four two-character pairs and the second character of each pair is kept, so
                    // 31353639 gives letter 1569.
                    string strASC = zdASCII.Text.Trim().Substring(18, 8);
                    //ASCII码值转字符
                    for (int i = 0; i < strASC.Length; i += 2)
                    {
                        if (letter == null)
                            letter = strASC.Substring(i + 1, 1);
                        else
                            letter = letter + strASC.Substring(i + 1, 1);                                                                 
                    }
                    // The four kept characters must form a valid hexadecimal number; the parsed
                    // value only serves as this check.
                    if (!long.TryParse(letter, System.Globalization.NumberStyles.AllowHexSpecifier, null, out long hex))
                    {
                        Toast.MakeText(this, "请输入正确的ASCII码条码", ToastLength.Short).Show();
                        return;
                    }
                }
                else
                {
                    // Barcode path: the trimmed barcode must be 13 to 15 characters.
                    if (zdtm.Text.Trim().Length < 13 || zdtm.Text.Trim().Length > 15)
                    {
                        Toast.MakeText(this, "请输入正确的条码", ToastLength.Short).Show();
                        return;
                    }
                    //字符串转换ASCII码
                    byte[] array = Encoding.ASCII.GetBytes(zdtm.Text.Trim().Substring(9, 4));
                    // Each of the four characters at positions 9 to 12 contributes the last
                    // decimal digit of its ASCII code, e.g. "AB12" gives codes 65, 66, 49, 50 and
                    // letter 5690; single-digit codes are skipped.
                    for (int i = 0; i < array.Length; i++)
                    {
                        int asciiCode = (int)array[i];
                        string strASC = asciiCode.ToString();
                        if (strASC.Length > 1)
                        {
                            if (letter == null)
                                letter = strASC.Substring(strASC.Length - 1, 1);
                            else
                            letter = letter + strASC.Substring(strASC.Length - 1, 1);
                        }
                    }
                }
                num = null;
                // With no matching item num stays null, and Convert.ToInt64(null, 16) yields 0, so
                // the XOR leaves letter's value unchanged.
                if (!string.IsNullOrWhiteSpace(itemid))
                num = "A" + itemid + "A";
                //Xor异或算法
                var result = Convert.ToInt64(letter, 16) ^ Convert.ToInt64(num, 16);
                // Example: letter 5690 is 0x5690 = 22160 and item ID 3 gives 0xA3A = 2618; their
                // XOR is 0x5CAA = 23722. Results shorter than five digits are left-padded with
                // zeros, so 123 becomes 00123.
                string pwd = result.ToString();
                if (pwd.Length < 5)
                {
                    int lenght = 5 - pwd.Length;
                    for (int i = 0; i < lenght; i++)
                    {
                        pwd = "0" + pwd;
                    }
                }
                new AlertDialog.Builder(this).
                               SetTitle("密码").
                               SetMessage(pwd).
                               SetPositiveButton("关闭", (v, w) => { }).
                               Show();
            };
        }

        /// <summary>
        /// On success the first table becomes dt and its ITEMNAME values, in row order, fill the
        /// spinner; the password button later finds the ID by matching these names.
        /// </summary>
        private void fuwu_GetRepairItemForPwdCompletedCompleted(object sender,GetRepairItemForPwdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this).SetTitle("警报").SetMessage("网络异常，请检查您的设备网络")
                               .SetPositiveButton("确定", (obj, ex) =>
                               {
                               });
                builder.Show();
            }
            else
            {
                DataSet ds = e.Result;               
                //选用ADAPTER 将结果与下拉框绑定
                dt = ds.Tables[0];
                List<string> data = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    data.Add(dr["ITEMNAME"].ToString());
                }
                this.arr_adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, data);
                this.arr_adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                this.zdgz.Adapter = this.arr_adapter;
            }
           

        }

        /// <summary>
        /// Scan the barcode.二维码扫码功能
        /// </summary>
        public async void scan(EditText et)
        {
           
            var Scanner = new MobileBarcodeScanner(this);
           
            // The scanner is set up with autofocus, the built-in overlay and custom prompt and
            // button texts before scanning starts.
            Scanner.AutoFocus();
            
            Scanner.UseCustomOverlay = false;
          
            Scanner.TopText = "请保持手机与条码至少10厘米以上距离，\r\n红线对准条码中间";
            Scanner.BottomText = "请等候，扫描将自动完成";
            Scanner.CancelButtonText = "取消";
            Scanner.FlashButtonText = "闪光灯";
           
            // Awaits the scan screen; a null result, such as after cancelling, clears the field
            // instead of keeping old text.
            var result = await Scanner.Scan();
            if (result != null)
            {
                et.Text = result.Text;
            }
            else
            {
               et.Text = "";
            }
        }
    }
}
