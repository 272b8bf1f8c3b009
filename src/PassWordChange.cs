/*
 * Changes the signed-in user's password through the SOAP DispatchService. On submit, the
 * credential header comes from the launching intent's userID and Token extras when an "authcode"
 * extra is present. Otherwise it comes from the "DengLu" shared preferences, decrypted with jm and
 * key. The inputs are then checked in order: old password not blank, new password not blank,
 * confirmation equal. Only then is ChangePassword called. Any reply without "error" counts as
 * success, and any exception is reported as a network problem.
 */
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using BririVio;

namespace BririVio
{
    [Activity(Label = "PassWordChange", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PassWordChange : Activity
    {
        /// <summary>
        /// These fields are refilled on every submit rather than once at creation.
        /// </summary>
        private String OldPassWord = null;
        private String NewPassWord = null;
        private String userID = null;
        private String token = null;
        private String UserName = null;
        private String StoreName = null;
        private String authcode = null;
        private String phone = null;
        private Button Submit;
        private EditText Old;
        private EditText New;
        private EditText NewAgain;
        private ISharedPreferences mPrefs;
        /// <summary>
        /// Passed to jm.Decrypt to recover the stored user ID and token.
        /// </summary>
        private string key = "'?O?X\u000FZ\u0017";
        JM_message jm = new JM_message();

        /// <summary>
        /// One header object is reused across submits; its UserID and Token are overwritten each
        /// time.
        /// </summary>
        Dispatch.CredentialSoapHeader header = new Dispatch.CredentialSoapHeader();

        protected override void OnCreate(Bundle bundle)
        {

            // A window feature must be requested before any content view is set.
            RequestWindowFeature(WindowFeatures.NoTitle);

            base.OnCreate(bundle);

            // Set our view from the "PassWordChange" layout resource 
            SetContentView(Resource.Layout.PassWordChange);
            Submit = FindViewById<Button>(Resource.Id.Submit);
            Old = FindViewById<EditText>(Resource.Id.Old);
            New = FindViewById<EditText>(Resource.Id.New);
            NewAgain = FindViewById<EditText>(Resource.Id.NewAgain); 
            ImageView back = FindViewById<ImageView>(Resource.Id.imageView3);
            back.Click += delegate
            {
                Finish();
            };

          
            //提交
            Submit.Click += delegate
            {
                try
                {
                    Dispatch.DispatchService ds = new Dispatch.DispatchService();

                    // Extras are read from the launching intent on each click.
                    authcode = Intent.GetStringExtra("authcode");
                    userID = Intent.GetStringExtra("userID");
                    token = Intent.GetStringExtra("Token");
                    phone = Intent.GetStringExtra("phone");

                    // Only whether authcode is present matters here; its value is not sent with
                    // the request.
                    if (!string.IsNullOrWhiteSpace(authcode))
                    {

                        header.UserID = userID;
                        header.Token = token;
                    }
                    else
                    {
                        mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                        userID = mPrefs.GetString("U_N", "");
                        token = mPrefs.GetString("U_T", "");

                        userID = jm.Decrypt(userID, key);
                        token = jm.Decrypt(token, key);

                        header.UserID = userID;
                        header.Token = token;
                    }

                    // The header is attached before validation, but a failed check returns before
                    // any service call.
                    ds.CredentialSoapHeaderValue = header;
                    if (string.IsNullOrWhiteSpace(Old.Text))
                    {
                        Toast.MakeText(this, "原密码不允许问空", ToastLength.Short).Show();
                        return;
                    }
                    else
                    {
                        OldPassWord = Old.Text;
                    }

                    if (string.IsNullOrWhiteSpace(New.Text))
                    {
                        Toast.MakeText(this, "新密码不允许问空", ToastLength.Short).Show();
                        return;
                    }
                    else
                    {
                        NewPassWord = New.Text;
                    }

                    // Exact string comparison, so differences in case or spaces count as a
                    // mismatch.
                    if (NewAgain.Text != New.Text)
                    {
                        Toast.MakeText(this, "两次密码输入不一致", ToastLength.Short).Show();
                        return;
                    }

                    string res = ds.ChangePassword(OldPassWord, NewPassWord);

                    // Any occurrence of lowercase "error" marks failure, and the server's text is
                    // then shown as is.
                    if (res.IndexOf("error") < 0)
                    {
                        Toast.MakeText(this, "密码修改成功", ToastLength.Short).Show();
                        Finish();
                    }
                    else
                    {
                        Toast.MakeText(this, res, ToastLength.Short).Show();
                    }


                }
                catch (Exception)
                {
                    // Also catches any other exception raised in the handler, such as a null reply
                    // reaching IndexOf, under the same network message.
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
                }

             

            };

        }
    }
}
