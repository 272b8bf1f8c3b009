/*
 * Runs the login screen. On creation it requests phone-state permission and reads the remembered
 * account, password and checkbox state back from the "DengLu" preferences through jm.Decrypt. It
 * then asks DispatchService for the Android version, and only that callback refills the form,
 * after any update prompt. Editing the account box runs AfterTextChanged: for an 11-digit number
 * starting with 1, it hides the account and password rows and starts an asynchronous mobile login.
 * That login either fills the account spinner when several users share the number, or signs the
 * single user straight in. The login button either sends the user to face validation or calls
 * Loginbuttonclick. Loginbuttonclick picks account-password or mobile login from the shape of the
 * text, saves the user's fields under fixed preference keys, sets the static Yonghu and
 * UserMessage.UserID, and opens GDGL.
 */
using System;
using System.Text;
using System.IO;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using BririVio.Class;
using BririVio.Actity;
using Android.Content.PM;
using Android;
using Java.IO;
using Android.Provider;
using System.Text.RegularExpressions;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Telephony;
using BririVio.Dispatch;
using Android.Webkit;

namespace BririVio
{
    /// <summary>
    /// Locked to portrait and not marked as the launcher entry, so another activity has to start
    /// it, optionally passing a "phone" extra.
    /// </summary>
    [Activity(Label = "派工系统",MainLauncher =false,ScreenOrientation=ScreenOrientation.Portrait)]
    public class DengLu : Activity, Android.Text.ITextWatcher
    {
        /// <summary>
        /// Passed with every jm.Encrypt and jm.Decrypt call in this class, so each preference value
        /// is written and read back with this same value.
        /// </summary>
        private string key = "'?O?X\x000fZ\x0017";//jm加密解密
        JM_message jm = new JM_message();
        public static string uri = "http://dispatch-api.example/dispatch/AttachFiles/dispatch.apk";

        /// <summary>
        /// Filled from fuwux.HasMachineWord() inside the version callback. It stays empty if that
        /// call throws or if login happens before the callback runs, and it is saved under
        /// "machinepasswordtype".
        /// </summary>
        string getPassWordType = string.Empty;
        string mobilemodel = null;
        /// <summary>
        /// Version string set in OnCreate. It is compared with the server's versions in
        /// HasNewVersion and sent with every login request.
        /// </summary>
        string Banben = null;
        /// <summary>
        /// Result of ForcedUseJalsatoPhoneByIDorStore. A value of 1 stops the login with a message,
        /// while 2 shows the same message and lets the login continue.
        /// </summary>
        int isForced = -1;
        /// <summary>
        /// Used for the synchronous calls made by the login button and Loginbuttonclick.
        /// AfterTextChanged declares its own local instance of the same name.
        /// </summary>
        DispatchService fuwu = new DispatchService();

        /// <summary>
        /// The "DengLu" preferences. OnCreate opens it, and Loginbuttonclick reopens it before each
        /// save. The single-user branch of AfterTextChanged writes through the instance OnCreate
        /// stored.
        /// </summary>
        Android.Content.ISharedPreferences sp;
        CheckBox check;

        EditText accountEdit;
        EditText passwordEdit;

        bool isMultiUser;

        bool rememberPassword;

        Button DL_Register;
        /// <summary>
        /// A single Toast, created in OnCreate and reused through SetText and Show for each message
        /// instead of creating a new one each time.
        /// </summary>
        Toast toast;
        FragmentTransaction mFragTransaction;
        /// <summary>
        /// Created on the first weak-password warning and reused afterwards, so it keeps the
        /// builder from that first click.
        /// </summary>
        CardDialogFragment fragment;

        /// <summary>
        /// Public static, so the logged-in user stays readable from other classes after this
        /// activity finishes. It is set just before the user data is saved and GDGL opens.
        /// </summary>
        public static BaseUser Yonghu;
        protected override void OnCreate(Bundle bundle)
        {
            // Has to run before SetContentView adds the layout, or the no-title request cannot
            // take effect.
            RequestWindowFeature(WindowFeatures.NoTitle); //除去标题 
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.login);
            // When present and non-blank, this extra is written into the account box after the
            // text listener is attached, so it also runs AfterTextChanged.
            string phonenumber = Intent.GetStringExtra("phone");
            accountEdit = FindViewById<EditText>(Resource.Id.dl_telphone_number);

            // On API 26 and above, READ_PHONE_STATE is requested with request code 1 if not yet
            // granted. The TelephonyManager.DeviceId reads in Loginbuttonclick and
            // AfterTextChanged depend on this permission.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                Android.Content.PM.Permission permission = CheckSelfPermission(Android.Manifest.Permission.ReadPhoneState);
                if (permission != Android.Content.PM.Permission.Granted)
                {
                    RequestPermissions(new string[] { Android.Manifest.Permission.ReadPhoneState }, 1);
                    Log.Debug("需要授权", "未授权,去授权");
                }
                else
                {
                    Log.Debug("需要授权", "已授权...");
                }
            }
            else
            {
                Log.Debug("已授权", "版本<=8.0");
            }
            // Created once with empty text. Every later message reuses it.
            toast = Toast.MakeText(this, "", ToastLength.Short);
            var quitButton = FindViewById<ImageView>(Resource.Id.quit_dl);
            quitButton.Click += delegate
            {
                Finish();
            };

            // The text view acts as a link that opens FindPS.
            var passwordButton = FindViewById<TextView>(Resource.Id.textView3);
            passwordButton.Click += delegate
            {
                Intent i = new Intent(this, typeof(FindPS));
                StartActivity(i);
            };

            passwordEdit = FindViewById<EditText>(Resource.Id.dl_tel_password);
            var loginButton = FindViewById<Button>(Resource.Id.button1);
            check = FindViewById<CheckBox>(Resource.Id.checkBox1);
            // Registered before the phone extra and the restored account name are written to the
            // box, so both of those writes trigger AfterTextChanged.
            accountEdit.AddTextChangedListener(this);

            //读取账号密码
            sp = GetSharedPreferences("DengLu", FileCreationMode.Private);
            // "U_N_T" holds the account text and "P_W_T" the password, which is an empty string
            // when "remember" was unchecked. Blank values skip jm.Decrypt, so only real saved text
            // is decrypted.
            string _userNameText = sp.GetString("U_N_T", "");
            if (!string.IsNullOrWhiteSpace(_userNameText))
                _userNameText = jm.Decrypt(_userNameText, key);

            string _passwordText = sp.GetString("P_W_T", "");
            if (!string.IsNullOrWhiteSpace(_passwordText))
                _passwordText = jm.Decrypt(_passwordText, key);
            
            // The default "xx" means the checkbox state was never saved, and only other values are
            // decrypted. The restore steps below act only on an exact "True" or "False", which is
            // what bool.ToString() produced when it was saved.
            string _judgeText = sp.GetString("J_D_T", "xx");
            if (_judgeText != "xx")
                _judgeText = jm.Decrypt(_judgeText, key);

            // Build.Model is sent with each login call and also stored as UserMessage.DeviceID.
            mobilemodel = Build.Model;
            
            try
            {
                // HasNewVersion parses only the first three dot-separated parts of this string, so
                // they must stay numeric. Any later parts are ignored.
                Banben = "1.9.8.20190827";

                // A separate service instance used only for the version check and the
                // HasMachineWord call.
                DispatchService fuwux = new DispatchService();
                UserMessage.AppVersion = Banben;
                UserMessage.PhoneBrand = Build.Brand;
                UserMessage.DeviceID = mobilemodel;
                // Runs when the asynchronous version request completes. The remembered account is
                // restored inside this handler, so the form stays empty until the check answers or
                // fails.
                fuwux.GetAndroidVersionCompleted += (sender, arg) =>
                {
                    try
                    {
                        // Called synchronously inside the callback. Any exception is swallowed,
                        // which leaves getPassWordType empty.
                        getPassWordType = fuwux.HasMachineWord();
                    }
                    catch (Exception)
                    {
                    }

                    // On a network error the form is still restored. The checkbox follows J_D_T,
                    // the account name is always filled, and the password is filled only when the
                    // box is checked.
                    if (arg.Error != null)
                    {
                        toast.SetText("网络异常，请检查您的设备网络");
                        toast.Show();
                        if (_judgeText.Equals("True") || _judgeText.Equals("False"))
                        {
                            check.Checked = _judgeText.Equals("True");
                            accountEdit.Text = _userNameText;
                            passwordEdit.Text = check.Checked ? _passwordText : "";
                        }
                    }
                    else
                    {
                        AppVersion v = arg.Result;
                        // When the server's minimum required version is newer than Banben, the
                        // dialog cannot be closed with back or an outside tap and offers only the
                        // download button.
                        if (HasNewVersion(v.MiniRequiredVersion, Banben))
                        {

                            AlertDialog.Builder ad = new AlertDialog.Builder(this).SetTitle("版本更新提醒")
                                            .SetMessage("新版本更新内容:" + v.Remark)
                                            .SetPositiveButton("确定", (obj, e) =>
                                            {
                                                // The APK is saved in the app's external files
                                                // directory, and a slash is appended to the path.
                                                // Download's callback result is cast with "as", so
                                                // InstallApk receives null for anything that is not
                                                // a Java.IO.File.
                                                string path = ApplicationContext.GetExternalFilesDir(null) + "/";
                                                DownLoadApk download = new DownLoadApk(this, path, Banben, v);
                                                download.Download(o => InstallApk(o as Java.IO.File));
                                            })
                            .SetCancelable(false);
                            ad.Show();
                        }
                        else if (HasNewVersion(v.LatestVersion, Banben))
                        {

                            AlertDialog.Builder ad = new AlertDialog.Builder(this).SetTitle("版本更新提醒")
                                            .SetMessage("新版本更新内容:" + v.Remark)
                                            .SetPositiveButton("确定", (obj, e) =>
                                            {
                                                string path = ApplicationContext.GetExternalFilesDir(null) + "/";
                                                DownLoadApk download = new DownLoadApk(this, path, Banben, v);
                                                download.Download(o => InstallApk(o as Java.IO.File));
                                            });

                            ad.SetNegativeButton("否", (obj, e) =>
                            {
                                if (_judgeText.Equals("True"))
                                {
                                    check.Checked = true;
                                    accountEdit.Text = _userNameText;
                                    passwordEdit.Text = _passwordText;
                                }
                                if (_judgeText.Equals("False"))
                                {
                                    check.Checked = false;
                                    accountEdit.Text = _userNameText;
                                    passwordEdit.Text = "";
                                }
                            }).SetCancelable(false).Show();
                        }
                        else
                        {

                            // If J_D_T was never saved, neither branch runs and the fields stay as
                            // they are, apart from any phone extra.
                            if (_judgeText.Equals("True"))
                            {
                                check.Checked = true;
                                accountEdit.Text = _userNameText;
                                passwordEdit.Text = _passwordText;
                            }
                            if (_judgeText.Equals("False"))
                            {
                                check.Checked = false;
                                accountEdit.Text = _userNameText;
                                passwordEdit.Text = "";
                            }

                        }

                    }
                };
                // Starts the request and returns at once. OnCreate continues wiring the buttons
                // without waiting for the result.
                fuwux.GetAndroidVersionAsync();
            }
            catch (Exception ex)
            {
                // Only failures raised while setting up or starting the call reach here. Errors
                // from the request itself arrive later as arg.Error in the handler.
                toast.SetText("网络异常，请检查您的设备网络");
                toast.Show();
            }

            DL_Register = FindViewById<Button>(Resource.Id.DL_Register1);
            DL_Register.Click += DL_Register_Click;
            check.Click += delegate
                {
                    rememberPassword = check.Checked;
                };
            // Runs after the listener is registered, so a phone number passed in starts the mobile
            // lookup right away.
            if (!string.IsNullOrWhiteSpace(phonenumber))
                accountEdit.Text = phonenumber;
                        
                        loginButton.Click += (object sender, EventArgs e) => {//按钮点击事件

                            // A synchronous server call keyed on the account text. A result of 1
                            // routes to Login_face in "FaceValidate" mode and skips the password
                            // checks. Any other value falls through to the password path.
                            int isfaceLogin = fuwu.ForcedFaceLogin(accountEdit.Text);//人脸开关  0关闭人脸校验/1开启人脸校验

                            if (isfaceLogin == 1)//开启人脸校验
                            {
                                Intent faceLogin_intent = new Intent(this, typeof(Login_face));
                                faceLogin_intent.PutExtra("edtfaceregiser", accountEdit.Text);
                                faceLogin_intent.PutExtra("registerorvalidate", "FaceValidate");
                                Log.Info("失败次数：", FailTime.ToString());
                                StartActivity(faceLogin_intent);
                            }
                            else//关闭人脸校验
                            {
                                // A result of 0 means none of the four patterns matched, for
                                // example "12345678". The warning's confirm button still calls
                                // Loginbuttonclick, so a weak password only adds a warning step.
                                // "abc12345" matches rule 1 and goes straight to login.
                                if (IsLegalPWD(passwordEdit.Text) == 0)
                                {
                                    AlertDialog.Builder ad = new AlertDialog.Builder(this).SetTitle("注意")
                                                            .SetMessage("密码比较弱，请修改密码。新密码必须是8-20个英文字母、数字或符号（除空格），且字母、数字和符号至少包含两种")
                                                            .SetPositiveButton("确认", (obj, args) =>
                                                            {
                                                                Loginbuttonclick();
                                                            });
                                    // The dialog is shown through CardDialogFragment, using the
                                    // fragment's class name as its tag.
                                    mFragTransaction = this.FragmentManager.BeginTransaction();
                                    if (fragment == null)
                                        this.fragment = CardDialogFragment.newInstance(this, ad);
                                    fragment.Show(mFragTransaction, fragment.Class.Name);
                                }
                                else
                                {
                                    Loginbuttonclick();
                                }
                            }
                        };
            

        }

        //登录功能模块代码
        void Loginbuttonclick()
        {
            // Chooses between account-password login and mobile login based on the shape of the
            // account text. It checks each returned user against ForcedUseJalsatoPhoneByIDorStore,
            // routes users who must register a face to Login_face, and otherwise saves the user's
            // fields and opens GDGL. Every service call here is synchronous, and any exception
            // they throw ends in the outer catch as a toast.
            try
            {
                string unique_id = null;
                string strPhoneNo = accountEdit.Text;
                // The spinner is filled by AfterTextChanged when one phone number maps to several
                // users.
                var accountSpinner = FindViewById<Spinner>(Resource.Id.spinner1);//sp选择下拉框
                TelephonyManager telephonyManager = (TelephonyManager)GetSystemService(Context.TelephonyService);//获得手机的唯一编码
                // Falls back to Settings.Secure ANDROID_ID when DeviceId is null. This value is
                // sent only on the mobile path.
                if (telephonyManager.DeviceId != null)
                {
                    unique_id = telephonyManager.DeviceId;
                }
                else
                {
                    unique_id = Settings.Secure.GetString(ApplicationContext.ContentResolver, Settings.Secure.AndroidId);
                }

                // Non-empty text takes the account path if it is 12 or more characters long or is
                // not "1" followed only by digits. For example, "zhang01" and a 12-digit number
                // use it, while "10000000000" (11 digits) uses the mobile branch. Text such as
                // "1380" or an empty box matches neither branch, and nothing happens.
                if ((strPhoneNo.Length >= 12 || !Regex.IsMatch(strPhoneNo, @"^1\d*$")) && strPhoneNo.Length > 0)
                {
                    // A null result means the login failed, and it falls through to the
                    // username-or-password error below.
                    BaseUser user = fuwu.LoginWithMobileInfo(accountEdit.Text, passwordEdit.Text, Banben, mobilemodel, null);//登录时带入机型版本号参数登录
                    if (user != null)
                    {
                        // The restriction check runs even when the user is not valid. A result of
                        // 1 returns before anything is saved.
                        isForced = fuwu.ForcedUseJalsatoPhoneByIDorStore(user.UserID, user.StoreNo, mobilemodel);

                        if (isForced == 1)
                        {
                            toast.SetText("系统功能限制，请联系区域公司处理");
                            toast.Show();
                            return;
                        }
                        if (isForced == 2)
                        {
                            toast.SetText("系统功能限制，请联系区域公司处理");
                            toast.Show();
                        }
                    }
                    // IsValid true saves the user and proceeds. False shows the server's own
                    // message instead.
                    if (user != null && user.IsValid == true)
                    {
                        try
                        {
                            sp = GetSharedPreferences("DengLu", FileCreationMode.Private);
                            Yonghu = user;

                            // Every value is stored through jm.Encrypt with the shared key. The
                            // password is stored only when "remember" is checked, and otherwise an
                            // empty string is stored, which OnCreate's blank check then skips.
                            string machinepasswordtype = jm.Encrypt(getPassWordType, key);
                            string userId = jm.Encrypt(user.Credential.UserID, key);
                            string userToken = jm.Encrypt(user.Credential.Token, key);
                            string empId = jm.Encrypt(user.EmpID, key);
                            string userName = jm.Encrypt(user.UserName, key);
                            string storeName = jm.Encrypt(user.StoreName, key);
                            string username_text = jm.Encrypt(accountEdit.Text, key);
                            string password_text = check.Checked ? jm.Encrypt(passwordEdit.Text, key) : "";
                            // bool.ToString() yields "True" or "False", the exact strings OnCreate
                            // compares against.
                            string judge_text = jm.Encrypt(check.Checked.ToString(), key);

                            string mobilephone = jm.Encrypt(user.Mobile, key);

                            string ProjectQuantity = jm.Encrypt(user.CollectProjectQuantity.ToString(), key);

                            string Quantity = jm.Encrypt(user.CollectQuantity.ToString(), key);

                            string time = jm.Encrypt(Convert.ToString(user.InsuranceInvalidTime), key);

                            string identity = jm.Encrypt(user.Identity.ToString(), key);

                            string isMatchStatus = jm.Encrypt(user.IdentityMatchStatus.ToString(), key);

                            // Set before the face check, so it is already filled when the user is
                            // redirected to face registration.
                            UserMessage.UserID= user.Credential.UserID;
                            // Face registration is forced and not yet done, so the user goes to
                            // Login_face in "FaceRegiter" mode and the method returns before the
                            // preferences are written. Yonghu has already been set at this point.
                            if (user.Hasface == 0 && user.ForcedFace == 1)//没有注册,且开启
                            {
                                Android.Widget.Toast.MakeText(this, "该账号还未注册人脸，请刷脸注册", ToastLength.Short).Show();
                                Intent FaceRegiter = new Intent(this, typeof(Login_face));
                                FaceRegiter.PutExtra("edtfaceregiser", accountEdit.Text);
                                FaceRegiter.PutExtra("registerorvalidate", "FaceRegiter");
                                StartActivity(FaceRegiter);
                                return;
                            }
                            // Stores user.UserID under "UserID", separately from
                            // Credential.UserID, which goes under "U_N".
                            string userID = jm.Encrypt(user.UserID.ToString(), key);
                            //记住账号密码
                            var editor = sp.Edit();
                            editor.PutString("U_N", userId);
                            editor.PutString("U_T", userToken);
                            editor.PutString("U_M", empId);
                            editor.PutString("U_N_M", userName);
                            editor.PutString("U_S_M", storeName);
                            editor.PutString("U_N_T", username_text);
                            editor.PutString("P_W_T", password_text);
                            editor.PutString("J_D_T", judge_text);
                            editor.PutString("U_M_L", mobilephone);
                            editor.PutString("machinepasswordtype", machinepasswordtype);
                            editor.PutString("CollectQuantity", Quantity);
                            editor.PutString("CollectProjectQuantity", ProjectQuantity);
                            editor.PutString("InsuranceInvalidTime", time);
                            editor.PutString("Identity", identity);
                            editor.PutString("IdentityMatchStatus", isMatchStatus);
                            editor.PutString("UserID", userID);
                            // Commit writes synchronously, so the values are stored before GDGL
                            // starts.
                            editor.Commit();

                            Intent intent2 = new Intent(this, typeof(GDGL));
                            StartActivity(intent2);
                        }
                        catch (Exception ex)
                        {
                            // An exception while saving is shown as the title of a bare dialog.
                            new AlertDialog.Builder(this).SetTitle(ex.Message).Show();
                        }
                    }
                    else if (user != null && user.IsValid == false)
                    {
                        toast.SetText(user.Message);
                        toast.Show();
                    }
                    else
                    {
                        toast.SetText("用户名或者密码错误");
                        toast.Show();
                    }
                }
                else if (Regex.IsMatch(strPhoneNo, @"^[1]\d{10}$"))
                {
                    // Mobile login. The first call passes null as the selected user, to learn
                    // whether the number maps to one user or several.
                    MobileUserLoginInfo mobileuser = fuwu.LoginByMobileWithMobileInfo(strPhoneNo, unique_id, null, null, Banben, mobilemodel, null);
                    // With several users, the second call passes the spinner's selected UserID. If
                    // the spinner has no selection, SelectedItem is null, ToString throws, and the
                    // outer catch shows that as a toast.
                    if (mobileuser.IsValid && mobileuser.IsSingleUser == false)
                    {
                        MobileUserLoginInfo mobilesingleuser = fuwu.LoginByMobileWithMobileInfo(strPhoneNo, unique_id, accountSpinner.SelectedItem.ToString(), null, Banben, mobilemodel, null);
                        BaseUser[] userDetial = mobilesingleuser.UserDetail;
                        // Each returned user is checked for restrictions, and a result of 1 aborts
                        // with a dialog. Only the entry whose UserID equals the selection is
                        // saved. GDGL opens after the loop even if no entry matched.
                        foreach (var item in userDetial)
                        {
                            isForced = fuwu.ForcedUseJalsatoPhoneByIDorStore(item.UserID, item.StoreNo, mobilemodel);

                            if (isForced == 1)
                            {
                                new AlertDialog.Builder(this).SetTitle("提示").SetMessage("系统功能限制，请联系区域公司处理").SetPositiveButton("关闭", (c, d) => {

                                }).SetCancelable(false).Show();
                                return;
                            }
                            if (isForced == 2)
                            {
                                toast.SetText("系统功能限制，请联系区域公司处理");
                                toast.Show();
                            }

                            if (item.UserID == accountSpinner.SelectedItem.ToString())
                            {
                                Yonghu = item;
                                // The selected user takes its credential from the second,
                                // selection-specific response.
                                Yonghu.Credential = mobilesingleuser.Credential;

                                //record userinformation
                                sp = GetSharedPreferences("DengLu", FileCreationMode.Private);

                                string machinepasswordtype = jm.Encrypt(getPassWordType, key);
                                string userId = jm.Encrypt(mobilesingleuser.Credential.UserID, key);
                                string userToken = jm.Encrypt(mobilesingleuser.Credential.Token, key);
                                string empId = jm.Encrypt(item.EmpID, key);
                                string userName = jm.Encrypt(item.UserName, key);
                                string storeName = jm.Encrypt(item.StoreName, key);

                                string username_text = jm.Encrypt(accountEdit.Text, key);
                                string password_text = check.Checked ? jm.Encrypt(passwordEdit.Text, key) : "";
                                string judge_text = jm.Encrypt(check.Checked.ToString(), key);

                                string mobilephone = jm.Encrypt(item.Mobile, key);
                                string ProjectQuantity = jm.Encrypt(item.CollectProjectQuantity.ToString(), key);
                                string Quantity = jm.Encrypt(item.CollectQuantity.ToString(), key);
                                string time = jm.Encrypt(Convert.ToString(item.InsuranceInvalidTime), key);
                                string identity = jm.Encrypt(item.Identity.ToString(), key);
                                string isMatchStatus = jm.Encrypt(item.IdentityMatchStatus.ToString(), key);
                                string UserID = jm.Encrypt(item.UserID.ToString(), key);
                                if (Yonghu.Hasface == 0 && Yonghu.ForcedFace == 1)//没有注册,且开启
                                {
                                    Android.Widget.Toast.MakeText(this, "该账号还未注册人脸，请刷脸注册", ToastLength.Short).Show();
                                    Intent FaceRegiter = new Intent(this, typeof(Login_face));
                                    FaceRegiter.PutExtra("edtfaceregiser", accountEdit.Text);
                                    FaceRegiter.PutExtra("registerorvalidate", "FaceRegiter");
                                    StartActivity(FaceRegiter);
                                    return;
                                }
                                UserMessage.UserID = mobilesingleuser.Credential.UserID;
                                //记住账号密码
                                var editor = sp.Edit();
                                editor.PutString("U_N", userId);
                                editor.PutString("U_T", userToken);
                                editor.PutString("U_M", empId);
                                editor.PutString("U_N_M", userName);
                                editor.PutString("U_S_M", storeName);
                                editor.PutString("U_N_T", username_text);
                                editor.PutString("P_W_T", password_text);
                                editor.PutString("J_D_T", judge_text);
                                editor.PutString("U_M_L", mobilephone);
                                editor.PutString("InsuranceInvalidTime", time);
                                editor.PutString("machinepasswordtype", machinepasswordtype);
                                editor.PutString("CollectQuantity", Quantity);
                                editor.PutString("CollectProjectQuantity", ProjectQuantity);
                                editor.PutString("Identity", identity);
                                editor.PutString("IdentityMatchStatus", isMatchStatus);
                                editor.PutString("UserID", UserID);
                                editor.Commit();
                                

                            }
                        }

                        Intent intent2 = new Intent(this, typeof(GDGL));
                        StartActivity(intent2);

                    }
                    else if (mobileuser.IsValid && mobileuser.IsSingleUser == true)
                    {
                        // Each entry is saved in turn and overwrites the same keys, so the last
                        // entry ends up in Yonghu and in the preferences. With one entry, that is
                        // simply the user.
                        BaseUser[] user = mobileuser.UserDetail;
                        foreach (var item in user)
                        {
                            isForced = fuwu.ForcedUseJalsatoPhoneByIDorStore(item.UserID, item.StoreNo, mobilemodel);
                            if (isForced == 1)
                            {
                                toast.SetText("系统功能限制，请联系区域公司处理");
                                toast.Show();
                                return;
                            }
                            if (isForced == 2)
                            {
                                toast.SetText("系统功能限制，请联系区域公司处理");
                                toast.Show();
                            }

                           
                            Yonghu = item;
                            Yonghu.Credential = mobileuser.Credential;
                            //record userinformation
                            sp = GetSharedPreferences("DengLu", FileCreationMode.Private);

                            string machinepasswordtype = jm.Encrypt(getPassWordType, key);
                            string userId = jm.Encrypt(mobileuser.Credential.UserID, key);
                            string userToken = jm.Encrypt(mobileuser.Credential.Token, key);
                            string empId = jm.Encrypt(item.EmpID, key);
                            string userName = jm.Encrypt(item.UserName, key);
                            string storeName = jm.Encrypt(item.StoreName, key);

                            string username_text = jm.Encrypt(accountEdit.Text, key);
                            string password_text = check.Checked ? jm.Encrypt(passwordEdit.Text, key) : "";
                            string judge_text = jm.Encrypt(check.Checked.ToString(), key);

                            string mobilephone = jm.Encrypt(item.Mobile, key);
                            string ProjectQuantity = jm.Encrypt(item.CollectProjectQuantity.ToString(), key);
                            string Quantity = jm.Encrypt(item.CollectQuantity.ToString(), key);
                            string time = jm.Encrypt(Convert.ToString(item.InsuranceInvalidTime), key);
                            string identity = jm.Encrypt(item.Identity.ToString(), key);
                            string isMatchStatus = jm.Encrypt(item.IdentityMatchStatus.ToString(), key);
                            string UserID = jm.Encrypt(item.UserID.ToString(), key);
                            UserMessage.UserID = mobileuser.Credential.UserID;
                            if (Yonghu.Hasface == 0 && Yonghu.ForcedFace == 1)//没有注册,且开启
                            {
                                Android.Widget.Toast.MakeText(this, "该账号还未注册人脸，请刷脸注册", ToastLength.Short).Show();
                                Intent FaceRegiter = new Intent(this, typeof(Login_face));
                                FaceRegiter.PutExtra("edtfaceregiser", accountEdit.Text);
                                FaceRegiter.PutExtra("registerorvalidate", "FaceRegiter");
                                StartActivity(FaceRegiter);
                                return;
                            }
                            //记住账号密码
                            var editor = sp.Edit();
                            editor.PutString("U_N", userId);
                            editor.PutString("U_T", userToken);
                            editor.PutString("U_M", empId);
                            editor.PutString("U_N_M", userName);
                            editor.PutString("U_S_M", storeName);
                            editor.PutString("U_N_T", username_text);
                            editor.PutString("P_W_T", password_text);
                            editor.PutString("J_D_T", judge_text);
                            editor.PutString("U_M_L", mobilephone);
                            editor.PutString("machinepasswordtype", machinepasswordtype);
                            editor.PutString("CollectQuantity", Quantity);
                            editor.PutString("CollectProjectQuantity", ProjectQuantity);
                            editor.PutString("InsuranceInvalidTime", time);
                            editor.PutString("Identity", identity);
                            editor.PutString("IdentityMatchStatus", isMatchStatus);
                            editor.PutString("UserID", UserID);
                            editor.Commit();
                            
                        }
                        Intent intent2 = new Intent(this, typeof(GDGL));
                        StartActivity(intent2);

                    }
                    else
                    {
                        // The number is not valid. If SMS validation is required, "激活" opens
                        // Confirmation with the typed number. Otherwise the server message is
                        // shown with a single button.
                        if (mobileuser.RequireSMSValidate)
                        {
                            var buyad = new AlertDialog.Builder(this).SetTitle("手机验证")
                                            .SetMessage(mobileuser.Message)
                                            .SetPositiveButton("激活", (obj, e) =>
                                            {
                                                Intent intent = new Intent(this, typeof(Confirmation));
                                                intent.PutExtra("PhoneNo", accountEdit.Text);
                                                StartActivity(intent);
                                            })
                                            .SetNegativeButton("不激活", (obj, e) =>
                                            {

                                            });
                            buyad.Show();
                        }
                        else
                        {
                            var buyad = new AlertDialog.Builder(this).SetTitle("手机验证")
                                           .SetMessage(mobileuser.Message)
                                           .SetPositiveButton("确定", (obj, e) =>
                                           {
                                           })
                                           ;
                            buyad.Show();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions from any synchronous service call or from the spinner lookup end here
                // as a short toast.
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        //前往人脸注册
        void DL_Register_Click(object sender, EventArgs e)
        {
            // Opens face registration with whatever is in the account box, including empty text.
            Intent faceRegister_intent = new Intent(this, typeof(Login_face));
            faceRegister_intent.PutExtra("edtfaceregiser", accountEdit.Text);
            faceRegister_intent.PutExtra("registerorvalidate", "FaceRegiter");
            StartActivity(faceRegister_intent);
        }


        /// <summary>
        /// 密码强度校验
        /// 满足以下任意条件即为合格密码，都不满足即为弱密码
        /// 1、必须同时包含英文、数字，由8-20个英文字母、数字组成，不区分大小写
        /// 2、必须同时包含数字和特殊字符，由8-20个数字和下列特殊字符 ._~!@#$^&*（除空格） 组成
        /// 3、必须同时包含英文和特殊字符，由8-20个英文和下列特殊字符 ._~!@#$^&*（除空格） 组成
        /// 4、必须同时包含英文、数字和下列特殊字符 ._~!@#$^&*（除空格），由8-20个英文字母、符号组成，不区分大小写
        /// </summary>
        /// <param name="password">密码</param>
        /// <returns> 0：校验未通过(密码强度较低); 1-4：满足的最后一条条件</returns>
        private int IsLegalPWD(string password)
        {
            // The rules are written so that at most one can match. Rule 1 allows no symbols, rule
            // 2 no letters, rule 3 no digits, and rule 4 requires all three kinds. For example,
            // "abc_1234" gives 4. Any space, any character outside ._~!@#$^&*, or a length outside
            // 8 to 20 gives 0.
            var result = 0;
            if (Regex.IsMatch(password, regex1))
            {
                result = 1;
            }
            if (Regex.IsMatch(password, regex2))
            {
                result = 2;
            }
            if (Regex.IsMatch(password, regex3))
            {
                result = 3;
            }
            if (Regex.IsMatch(password, regex4))
            {
                result = 4;
            }
            return result;
        }
        //正则代码
        private static string regex1 = @"^(?=.*[a-zA-Z])(?=.*[0-9])[A-Za-z0-9]{8,20}$";
        /// <summary>
        /// The lookaheads require at least one digit and one listed symbol. The character class
        /// then limits the whole string to those two kinds and to 8 to 20 characters, so any letter
        /// makes it fail.
        /// </summary>
        private static string regex2 = @"^(?=.*[0-9])(?=.*[._~!@#$^&*])[0-9._~!@#$^&*]{8,20}$";
        /// <summary>
        /// Requires at least one letter and one listed symbol. Any digit makes it fail.
        /// </summary>
        private static string regex3 = @"^(?=.*[a-zA-Z])(?=.*[._~!@#$^&*])[A-Za-z._~!@#$^&*]{8,20}$";
        /// <summary>
        /// Requires all three kinds of character at once, which is why any string it matches fails
        /// the three patterns above.
        /// </summary>
        private static string regex4 = @"^(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[._~!@#$^&*])[A-Za-z0-9._~!@#$^&*]{8,20}$";

        /// <summary>
        /// Public static. This class only resets it on each account-box edit and logs it before
        /// face validation.
        /// </summary>
        public static int FailTime = 0;

        #region 给账户输入框注册监听事件
        /// <summary>
        /// 输入框输入结束时候调用的函数，所有操作在这里做
        /// </summary>
        /// <param name="s"></param>
        public void AfterTextChanged(Android.Text.IEditable s)
        {
            // Runs after every change to the account box, both typing and the Text assignments in
            // OnCreate, so each keystroke reruns these rules.
            FailTime = 0;
            Spinner accountSpinner = FindViewById<Spinner>(Resource.Id.spinner1);
            accountEdit = FindViewById<EditText>(Resource.Id.dl_telphone_number);
            string strPhoneNo = accountEdit.Text;
            passwordEdit = FindViewById<EditText>(Resource.Id.dl_tel_password);
            RelativeLayout RL_SP = FindViewById<RelativeLayout>(Resource.Id.RL_spinner);
            RelativeLayout RL_ZH = FindViewById<RelativeLayout>(Resource.Id.RL_ZH);
            RelativeLayout RL_MM = FindViewById<RelativeLayout>(Resource.Id.RL_MM);
            bool isOK = Regex.IsMatch(strPhoneNo, @"^[1]\d{10}$");
            // Non-empty text that is not "1" followed by digits shows the account and password
            // rows and hides the spinner, for example "abc". Text such as "138" hides all three
            // rows. Empty text matches neither branch and leaves the visibility unchanged.
            if ((!Regex.IsMatch(strPhoneNo, @"^1\d*$")) && strPhoneNo.Length > 0)
            {
                RL_ZH.Visibility = ViewStates.Visible;
                RL_MM.Visibility = ViewStates.Visible;
                RL_SP.Visibility = ViewStates.Gone;
            }
            else if ((Regex.IsMatch(strPhoneNo, @"^1\d*$")) && (!Regex.IsMatch(strPhoneNo, @"^[1]\d{10}$")))
            {
                RL_ZH.Visibility = ViewStates.Gone;
                RL_MM.Visibility = ViewStates.Gone;
                RL_SP.Visibility = ViewStates.Gone;
            }
            // Each time the text becomes a full 11-digit number, a new service instance and
            // handler start another lookup. DeviceId is passed as read, with no ANDROID_ID
            // fallback here.
            if (Regex.IsMatch(strPhoneNo, @"^[1]\d{10}$"))
            {
                try
                {
                    DispatchService fuwu = new DispatchService();
                    TelephonyManager telephonyManager = (TelephonyManager)GetSystemService(Context.TelephonyService);
                    string deviceId = telephonyManager.DeviceId;
                    RL_ZH.Visibility = ViewStates.Gone;
                    RL_MM.Visibility = ViewStates.Gone;
                    fuwu.LoginByMobileWithMobileInfoCompleted += (sender, arg) =>
                    {
                        if (arg.Error != null)
                        {
                            toast.SetText("连接网络失败，请检查手机网络是否出现故障");
                            toast.Show();
                        }
                        else
                        {
                            MobileUserLoginInfo mobileinfo = arg.Result;
                            // Several users share the number, so their UserIDs fill a fresh
                            // spinner adapter. The spinner is shown only when there is more than
                            // one entry, so a single entry stays loaded but hidden.
                            if (mobileinfo.IsValid && mobileinfo.IsSingleUser == false)
                            {

                                isMultiUser = true;
                                BaseUser[] user = mobileinfo.UserDetail;
                                ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerDropDownItem);
                                accountSpinner.Adapter = adapter;
                                foreach (var item in user)
                                {
                                    adapter.Add(item.UserID);//集合中加入对应信息
                                }
                                if (adapter.Count > 1)
                                {
                                    RL_SP.Visibility = ViewStates.Visible;//显示账号下拉框
                                }
                            }
                            else if (mobileinfo.IsValid && mobileinfo.IsSingleUser == true)
                            {
                                // A single user is signed in straight from typing the number, with
                                // no password. The account text, password and checkbox keys are
                                // not written on this path.
                                BaseUser[] user = mobileinfo.UserDetail;
                                foreach (var item in user)
                                {
                                    // Called synchronously from inside the completion handler, on
                                    // the local fuwu instance.
                                    isForced = fuwu.ForcedUseJalsatoPhoneByIDorStore(item.UserID, item.StoreNo, mobilemodel);
                                    if (isForced == 1)
                                    {
                                        toast.SetText("系统功能限制，请联系区域公司处理");
                                        toast.Show();
                                        return;
                                    }
                                    if (isForced == 2)
                                    {
                                        toast.SetText("系统功能限制，请联系区域公司处理");
                                        toast.Show();
                                    }
                                    Yonghu = item;
                                    Yonghu.Credential = mobileinfo.Credential;

                                    //record userinformation
                                    string machinepasswordtype = jm.Encrypt(getPassWordType, key);
                                    string userId = jm.Encrypt(mobileinfo.Credential.UserID, key);
                                    string userToken = jm.Encrypt(mobileinfo.Credential.Token, key);
                                    string empId = jm.Encrypt(item.EmpID, key);
                                    string userName = jm.Encrypt(item.UserName, key);
                                    string storeName = jm.Encrypt(item.StoreName, key);
                                    string mobilephone = jm.Encrypt(item.Mobile, key);
                                    string ProjectQuantity = jm.Encrypt(item.CollectProjectQuantity.ToString(), key);
                                    string Quantity = jm.Encrypt(item.CollectQuantity.ToString(), key);
                                    string time = jm.Encrypt(Convert.ToString(item.InsuranceInvalidTime), key);
                                    string identity = jm.Encrypt(item.Identity.ToString(), key);
                                    string isMatchStatus = jm.Encrypt(item.IdentityMatchStatus.ToString(), key);
                                    string UserID = jm.Encrypt(item.UserID.ToString(), key);
                                    UserMessage.UserID = mobileinfo.Credential.UserID;
                                    // Forced face registration wins here too: the method returns
                                    // before the preferences are written or GDGL opens.
                                    if (Yonghu.Hasface == 0 && Yonghu.ForcedFace == 1)//没有注册,且开启
                                    {
                                        Android.Widget.Toast.MakeText(this, "该账号还未注册人脸，请刷脸注册", ToastLength.Short).Show();
                                        Intent FaceRegiter = new Intent(this, typeof(Login_face));
                                        FaceRegiter.PutExtra("edtfaceregiser", accountEdit.Text);
                                        FaceRegiter.PutExtra("registerorvalidate", "FaceRegiter");
                                        StartActivity(FaceRegiter); 
                                        return;
                                    }

                                    //记住账号密码
                                    var editor = sp.Edit();
                                    editor.PutString("U_N", userId);
                                    editor.PutString("U_T", userToken);
                                    editor.PutString("U_M", empId);
                                    editor.PutString("U_N_M", userName);
                                    editor.PutString("U_S_M", storeName);
                                    editor.PutString("U_M_L", mobilephone);
                                    editor.PutString("machinepasswordtype", machinepasswordtype);
                                    editor.PutString("CollectQuantity", Quantity);
                                    editor.PutString("CollectProjectQuantity", ProjectQuantity);
                                    editor.PutString("InsuranceInvalidTime", time);
                                    editor.PutString("Identity", identity);
                                    editor.PutString("IdentityMatchStatus", isMatchStatus);
                                    editor.PutString("UserID", UserID);
                                    editor.Commit();
                                }

                                Intent intent2 = new Intent(this, typeof(GDGL));
                                StartActivity(intent2);

                            }


                        }

                    };
                    // Passes null for the selected user, so the answer reports whether the number
                    // maps to one user or several.
                    fuwu.LoginByMobileWithMobileInfoAsync(strPhoneNo, deviceId, null, null, Banben, mobilemodel, null);

                }
                catch (Exception ex)
                {
                    toast.SetText(ex.Message);
                    toast.Show();
                }
            }
        }

        /// <summary>
        /// Required by ITextWatcher. All of the work happens in AfterTextChanged.
        /// </summary>
        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }
        #endregion

        public void InstallApk(Java.IO.File file)
        {
            Intent intent = new Intent();
            intent.SetAction("android.intent.action.VIEW");
            intent.SetDataAndType(Android.Net.Uri.FromFile(file), "application/vnd.android.package-archive");

            StartActivity(intent);
        }

        /// <summary>
        /// 比较版本号，version1比version2新时返回true
        /// </summary>
        /// <param name="version1"></param>
        /// <param name="version2"></param>
        /// <returns></returns>
        private bool HasNewVersion(string version1, string version2)
        {
            try
            {
                string[] a = version1.Split('.');
                string[] b = version2.Split('.');
                for (int i = 0; i < 3; i++)
                {
                    int v1 = int.Parse(a[i]);
                    int v2 = int.Parse(b[i]);
                    if (v1 > v2)
                    {
                        return true;
                    }
                    else if (v1 < v2)
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }

            // Reached when the first three parts are equal, so an equal version never counts as
            // newer.
            return false;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only request code 100 with an OK result reruns the full login, using the current
            // field values. All other results are ignored.
            if (resultCode == Result.Ok)
            {
                switch (requestCode)
                {
                    case 100:
                        Loginbuttonclick();
                        break;
                    default: break;
                }
            }
        }
    }
}
