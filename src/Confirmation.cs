/*
 * Checks an SMS verification code for the phone number passed in the Intent and, on success, opens
 * the DengLu screen with that number. The check runs synchronously inside the button click, with a
 * new DispatchService for each attempt.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using BririVio.Dispatch;
using Android.Content;
using Android.Content.PM;

namespace BririVio
{
    [Activity(Label = "Confirmation", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Confirmation : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            // Create your application here
            SetContentView(Resource.Layout.Main_Confirmation);
            string PhoneNO = Intent.GetStringExtra("PhoneNo");

            EditText Number = FindViewById<EditText>(Resource.Id.number);
            Button Confirmation = FindViewById<Button>(Resource.Id.buttonconfirmation);
            ImageView back = FindViewById<ImageView>(Resource.Id.imageButton_back);
            #region "返回按键"
            back.Click += (c, d) =>
            {
                this.Finish();
            };
            #endregion
            // CheckSMS blocks the UI thread until it returns. Any exception from the call, or from
            // reading IsValid on a null result, is caught below and shown as the network toast.
            Confirmation.Click += (c, d) =>
            {
                try
                {
                    DispatchService fuwu = new DispatchService();
                    MobileUserLoginInfo info = fuwu.CheckSMS(PhoneNO, Number.Text);
                    // On success DengLu is started with ClearTop and receives the number under
                    // "phone", not the "PhoneNo" key read above; this activity itself is not
                    // finished.
                    if (info.IsValid)
                    {
                        Toast.MakeText(this, "验证成功", ToastLength.Short).Show();

                        Intent intent = new Intent(this, typeof(DengLu));
                        intent.SetFlags(ActivityFlags.ClearTop);
                        intent.PutExtra("phone", PhoneNO);
                        StartActivity(intent);


                    }
                    else
                    {
                        // On failure the dialog's OK button only closes it, leaving the screen
                        // ready for another attempt.
                        AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetMessage("验证失败，请重试");
                        alert.SetPositiveButton("确定", (obj, e) =>
                        {


                        });
                        alert.Show();

                    }
                }
                catch (System.Exception)
                {
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();

                }

            };


        }
    }
}
