/*
 * Shows a dialog-style screen that asks the dispatch service for the list of sub-types under the
 * machine type passed in the intent extra "type", and shows one checkbox per returned row. The
 * user ID and token from the intent go into the SOAP header before the asynchronous request is
 * sent. When the request completes, the checkboxes are created with ids counted up from 1500. The
 * confirm button walks that same id range, joins the checked labels with commas, and returns them
 * as the "result" extra with Result.Ok before closing.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using BririVio;
using BririVio.Class;
using BririVio.Dispatch;

using System.Data;

namespace BririVio.Actity
{
    [Activity(Label = "JQGZLXCheck")]
    public class JQGZLXCheck : Activity
    {
        ImageView Check_Back;
        LinearLayout JQGZLcheck_LY;
        Button JQG_QD;

        string userID = null;
        string Token = null;
        string dh = null;
        string type;

        CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();
        /// <summary>
        /// Serves both as the next checkbox id and as the exclusive upper bound of the confirm
        /// loop. It stays at 1500 until rows arrive, so confirming earlier returns an empty string.
        /// </summary>
        int itemNOs = 1500;
        protected override void OnCreate(Bundle savedInstanceState)
        {

            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Dialog_JQGZLXCheck);
            JQGZLcheck_LY = FindViewById<LinearLayout>(Resource.Id.JQGZLcheck_LY);
            JQG_QD = FindViewById<Button>(Resource.Id.JQG_QD);
            JQG_QD.Click += JQG_QD_Click;
            dh = Intent.GetStringExtra("dh");
            userID = Intent.GetStringExtra("userID");
            Token = Intent.GetStringExtra("Token");
            type = Intent.GetStringExtra("type");
            header.UserID = userID;
            header.Token = Token;
            // The header has to be attached before the call below so that the request carries this
            // user's ID and token.
            fuwu.CredentialSoapHeaderValue = header;
            fuwu.GetTroubledMachineTypeListCompleted += fuwu_GetTroubledMachineTypeListCompleted;
            fuwu.GetTroubledMachineTypeListAsync(type);
        }

        void JQG_QD_Click(object sender, EventArgs e)
        {
            string result = string.Empty;
            // Three rows give ids 1500, 1501 and 1502 and leave itemNOs at 1503, so the loop
            // visits exactly the created boxes.
            for (int i = 1500; i < itemNOs; i++)
            {
                CheckBox item = FindViewById<CheckBox>(i);
                if (item.Checked)
                {
                    // The first checked label has no leading comma, so checking "A" and "C" yields
                    // "A,C".
                    if (result == string.Empty)
                        result = item.Text;
                    else
                        result = result + "," + item.Text;
                }
            }
            Intent intent = new Intent();
            intent.PutExtra("result", result);
            Console.WriteLine(result);
            SetResult(Result.Ok, intent);
            Finish();
        }

        void fuwu_GetTroubledMachineTypeListCompleted(object sender, GetTroubledMachineTypeListCompletedEventArgs arg)
        {

            // On a network error only an alert is shown and no boxes are built, so confirming then
            // returns an empty result.
            if (arg.Error != null)
            {
                new AlertDialog.Builder(this).SetTitle("警报")
                            .SetMessage("网络异常，请检查您的设备网络").SetPositiveButton("确定", (obj, e) =>
                            {
                                return;
                            }).Show();
            }
            else
            {
                // Only the first table of the returned DataSet is read, using the CHILDTROUBLETYPE
                // column of each row.
                BulidCHeckBoxItems(arg.Result.Tables[0], JQGZLcheck_LY);
            }
        }

        private void BulidCHeckBoxItems(DataTable datatable, LinearLayout master)
        {
            foreach (DataRow item in datatable.Rows)
            {
                CheckBox subItemView = new CheckBox(this);
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                subItemView.LayoutParameters = layoutParams;
                subItemView.Text = item["CHILDTROUBLETYPE"].ToString();
                // The post-increment gives this box the current value and advances the counter
                // used by the confirm loop.
                subItemView.Id = itemNOs++;
                master.AddView(subItemView);
            };
        }
    }
}
