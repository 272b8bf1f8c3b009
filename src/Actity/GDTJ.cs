/*
 * Shows completed work-item totals for one product over a date range. OnCreate reads the stored
 * user ID and token, decrypts them with jm, attaches them as the SOAP credential header on the
 * dispatch service, and requests all product types, which fill the spinner and are kept in dt.
 * Tapping either date field opens a date-picker dialog. Once both dates are valid, or when the
 * spinner selection changes with both dates filled, GetMessage looks up the product ID by name in
 * dt and starts an asynchronous sum request. The completion handler writes the six repair and
 * install counts into the text views.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using BririVio.Dispatch;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;


namespace BririVio.Actity
{
    [Activity(Label = "GDTJ")]
    public class GDTJ : Activity
    {

        ISharedPreferences mPrefs;
        string userID = null;
        string token = null;
        string key = "'?O?X\x000fZ\x0017";
        JM_message jm = new JM_message();
        CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();
        /// <summary>
        /// Both start empty and are replaced when the product-type request completes; until then
        /// any lookup in dt finds no rows.
        /// </summary>
        DataSet dst = new DataSet();
        DataTable dt = new DataTable();
        EditText YFKS;
        EditText YFJS;
        TextView WXGDL;
        TextView WXHP;
        TextView WXCP;
        TextView AZGDL;
        TextView AZHP;
        TextView AZCP;
        Spinner sp;
        ImageView GDTJ_Back;
        Toast toast;
        Android.App.FragmentTransaction mFragTransaction;
        CardDialogFragment fragment;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.dirsecond);
            YFKS = FindViewById<EditText>(Resource.Id.YFKS);
            YFJS = FindViewById<EditText>(Resource.Id.YFJS);
            WXGDL = FindViewById<TextView>(Resource.Id.WXGDL);
            WXHP = FindViewById<TextView>(Resource.Id.WXHP);
            WXCP = FindViewById<TextView>(Resource.Id.WXCP);
            AZGDL = FindViewById<TextView>(Resource.Id.AZGDL);
            AZHP = FindViewById<TextView>(Resource.Id.AZHP);
            AZCP = FindViewById<TextView>(Resource.Id.AZCP);
            GDTJ_Back = FindViewById<ImageView>(Resource.Id.GDTJ_Back);
            // The stored name and token are decrypted with key before being set on the header, so
            // every later service call carries the decrypted credentials.
            mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
            userID = mPrefs.GetString("U_N", "");
            token = mPrefs.GetString("U_T", "");
            userID = jm.Decrypt(userID, key);
            token = jm.Decrypt(token, key);
            toast = Android.Widget.Toast.MakeText(this, "", Android.Widget.ToastLength.Short);
            header.UserID = userID;
            header.Token = token;
            fuwu.CredentialSoapHeaderValue = header;
            // Subscribed once here, so every GetCompletedItemSumForProductAsync call made later
            // reports to this one handler.
            fuwu.GetCompletedItemSumForProductCompleted += fuwu_GetCompletedItemSumForProductCompleted;
            GDTJ_Back.Click += delegate { Finish(); };
            // With a null raw input type, tapping the fields does not open the soft keyboard, and
            // their text is set only through the date dialog.
            YFKS.SetRawInputType(InputTypes.Null);
            YFJS.SetRawInputType(InputTypes.Null);
            // These lambdas read the dt field at click time, so they pass the table loaded by the
            // product-type handler rather than the empty table created with the field.
            YFKS.Click += delegate { CheckTime(YFKS, 0, dt); };
            YFJS.Click += delegate { CheckTime(YFJS, 1, dt); };
            sp = FindViewById<Spinner>(Resource.Id.typeSp);
            List<string> list = new List<string>();
            // A new selection re-queries only when both dates are already filled; otherwise it
            // waits for the date dialog to trigger the query.
            sp.ItemSelected += delegate
            {
                if (!string.IsNullOrWhiteSpace(YFKS.Text) && !string.IsNullOrWhiteSpace(YFJS.Text))
                    GetMessage(dt);
            };
            // Rows are added in table order, so each spinner position matches the row with the
            // same index. On error the spinner keeps no adapter.
            fuwu.GetAllProductTypeCompleted += (object sender, GetAllProductTypeCompletedEventArgs e) =>
            {
                if (e.Error != null)
                {
                    toast.SetText("无法连接服务器，请检查您的网络");
                    toast.Show();
                    return;
                }
                dst = e.Result;
                dt = dst.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list.Add(dt.Rows[i]["productName"].ToString());
                }
                sp.Adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, list);
            };
            // Started after both completion handlers are attached, so no result can arrive before
            // its handler exists.
            fuwu.GetAllProductTypeAsync();
        }
        /// <summary>
        /// WX views show repair totals and AZ views show install totals, each split into overall,
        /// positive and negative counts from the returned BaseUser.
        /// </summary>
        void fuwu_GetCompletedItemSumForProductCompleted(object sender, GetCompletedItemSumForProductCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                toast.SetText("无法连接服务器，请检查您的网络");
                toast.Show();
            }
            else
            {
                BaseUser user = e.Result;
                WXGDL.Text = user.RepairItemSum.ToString();
                WXHP.Text = user.PositiveRepairItemSum.ToString();
                WXCP.Text = user.NegativeRepairItemSum.ToString();
                AZGDL.Text = user.InstallItemSum.ToString();
                AZHP.Text = user.PositiveInstallItemSum.ToString();
                AZCP.Text = user.NegativeInstallItemSum.ToString();
            }
        }
        void CheckTime(EditText edtview, int timetype, DataTable datatable)//日期选择器
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            View view = View.Inflate(this, Resource.Layout.time_dialog, null);
            DatePicker datePicker = (DatePicker)view.FindViewById(Resource.Id.datePicker);
            builder.SetView(view);

            // The picker opens on today's date; Calendar months are zero-based, which is also what
            // DatePicker.Init expects.
            Java.Util.Calendar cal = Java.Util.Calendar.Instance;
            cal.TimeInMillis = Java.Lang.JavaSystem.CurrentTimeMillis();
            datePicker.Init(cal.Get(Java.Util.CalendarField.Year), cal.Get(Java.Util.CalendarField.Month),
                    cal.Get(Java.Util.CalendarField.Date), null);
            Java.Util.Date dt = new Java.Util.Date();

            int input = (int)edtview.InputType; // backup the input type
            edtview.InputType = Android.Text.InputTypes.Null; // disable soft input
            edtview.InputType = Android.Text.InputTypes.ClassText;
            edtview.SetSelection(edtview.Text.Length);
            builder.SetTitle("请选择时间");
            builder.SetPositiveButton("确定", (obj, e1) =>
            {
                // The date is written to the field before it is validated, so a rejected date
                // stays visible. The yyyy-MM-dd text is later parsed back by Convert.ToDateTime.
                edtview.Text = datePicker.DateTime.ToString("yyyy-MM-dd");
                // A timetype of 0 means the start field was edited and 1 means the end field.
                // Equal dates are rejected in both branches because the comparisons include
                // equality.
                if (timetype == 0)
                {
                    if (string.IsNullOrWhiteSpace(YFJS.Text))
                    {
                        Toast.MakeText(this, "请选择结束时间", ToastLength.Short).Show();
                    }
                    else if (Convert.ToDateTime(YFJS.Text) <= datePicker.DateTime)
                    {
                        Toast.MakeText(this, "结束时间需大于开始时间", ToastLength.Short).Show();
                    }
                    else
                        GetMessage(datatable);
                }
                if (timetype == 1)
                {
                    if (string.IsNullOrWhiteSpace(YFKS.Text))
                    {
                        Toast.MakeText(this, "请选择开始时间", ToastLength.Short).Show();
                    }
                    else if (Convert.ToDateTime(YFKS.Text) >= datePicker.DateTime)
                    {
                        Toast.MakeText(this, "结束时间需大于开始时间", ToastLength.Short).Show();
                    }
                    else
                        GetMessage(datatable);
                }
            }).SetNegativeButton("取消", (c, d) =>
            {

            });
            // The builder is shown through CardDialogFragment instead of being shown directly.
            mFragTransaction = FragmentManager.BeginTransaction();
            fragment = CardDialogFragment.newInstance(this, builder);
            
            fragment.Show(mFragTransaction, fragment.Class.Name);
        }
        /// <summary>
        /// This is a linear scan by display name. If names repeat, the last matching row's
        /// productID wins. If no row matches, productid stays null and Convert.ToInt32 turns it
        /// into 0.
        /// </summary>
        void GetMessage(DataTable datatable)
        {
            string productid = null;
            for (int i = 0; i < datatable.Rows.Count; i++)
            {
                if (sp.SelectedItem.ToString() == datatable.Rows[i]["productName"].ToString())
                {
                    productid = datatable.Rows[i]["productID"].ToString();
                }
            }
            // Both dates parse to midnight, so the end bound is the start of the chosen end day.
            fuwu.GetCompletedItemSumForProductAsync(Convert.ToDateTime(YFKS.Text), Convert.ToDateTime(YFJS.Text), Convert.ToInt32(productid));
        }
    }
}
