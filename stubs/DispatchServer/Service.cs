// Stands in for the company's DispatchService web service: the methods the app calls, with the
// same names and parameter types as the proxy, answering from the state in Data.
using System;
using System.Linq;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Service
    {
        public Data Data;
        public CredentialSoapHeader Header;   // the request's header, set by the server around each call

        public Service(Data data) { Data = data; }

        // ---- helpers

        /// <summary>The user of the request's header (token of a session), or null.</summary>
        public User CurrentUser()
        {
            if (Header == null) return null;
            var s = Data.Sessions.FirstOrDefault(x => x.Token == Header.Token && x.UserID == Header.UserID);
            return s == null ? null : Data.FindUser(s.UserID);
        }

        public User RequireUser()
        {
            var u = CurrentUser();
            if (u == null) throw new Exception("用户验证失败，请重新登录");
            return u;
        }

        User FindByIdOrMobile(string id)
        {
            var u = Data.FindUser(id);
            if (u != null) return u;
            var byMobile = Data.Users.Where(x => x.Mobile == id).ToList();
            return byMobile.Count == 1 ? byMobile[0] : null;
        }

        CredentialSoapHeader NewSession(User u)
        {
            var s = new Session { Token = Guid.NewGuid().ToString("N"), UserID = u.UserID };
            Data.Sessions.Add(s);
            return new CredentialSoapHeader { UserID = s.UserID, Token = s.Token };
        }

        BaseUser ToBaseUser(User u, bool withCredential)
        {
            return new BaseUser
            {
                IsValid = true,
                UserID = u.UserID,
                UserName = u.UserName,
                EmpID = u.EmpID,
                EmpName = u.UserName,
                StoreNo = u.StoreNo,
                StoreName = u.StoreName,
                Mobile = u.Mobile,
                CollectQuantity = u.CollectQuantity,
                CollectProjectQuantity = u.CollectProjectQuantity,
                InsuranceInvalidTime = u.InsuranceInvalidTime,
                Identity = u.Identity,
                IdentityMatchStatus = u.IdentityMatchStatus,
                Hasface = u.Hasface(),
                ForcedFace = u.ForcedFace,
                Credential = withCredential ? NewSession(u) : null,
            };
        }

        // ---- version and settings

        public AppVersion GetAndroidVersion() { return Data.Version; }

        public string HasMachineWord() { return Data.MachineWord; }

        /// <summary>"error…" when the old password is wrong, as the app tests for.</summary>
        public string ChangePassword(string oldPassword, string newPassword)
        {
            var u = RequireUser();
            if (u.Password != oldPassword) return "error:原密码错误";
            u.Password = newPassword;
            return "修改成功";
        }

        // ---- login

        public int ForcedFaceLogin(string userID)
        {
            var u = Data.FindUser(userID);
            return u == null ? 0 : u.ForcedFaceLogin;
        }

        public int ForcedUseJalsatoPhoneByIDorStore(string userID, string storeNo, string mobileModel)
        {
            var u = Data.FindUser(userID);
            return u == null ? 0 : u.ForcedPhone;
        }

        public BaseUser LoginWithMobileInfo(string userID, string password, string appVersion, string mobileModel, string phoneBrand)
        {
            var u = Data.FindUser(userID);
            if (u == null) return null;
            if (u.Password != password) return new BaseUser { IsValid = false, Message = "用户名或者密码错误" };
            return ToBaseUser(u, true);
        }

        public MobileUserLoginInfo LoginByMobileWithMobileInfo(string mobile, string mobileId, string userID, string password, string appVersion, string mobileModel, string phoneBrand)
        {
            var users = Data.Users.Where(u => u.Mobile == mobile).ToList();
            var info = new MobileUserLoginInfo { MobileId = mobileId };
            if (users.Count == 0)
            {
                info.Message = "该手机号未绑定账号";
            }
            else if (users.Any(u => u.RequireSMSValidate))
            {
                info.RequireSMSValidate = true;
                info.Message = "该手机尚未激活，是否发送短信验证码激活？";
            }
            else if (userID == null && users.Count > 1)
            {
                info.IsValid = true;
                info.UserDetail = users.Select(u => ToBaseUser(u, false)).ToArray();
            }
            else
            {
                var u = userID == null ? users[0] : users.FirstOrDefault(x => x.UserID == userID);
                if (u == null)
                {
                    info.Message = "该账号未绑定此手机号";
                }
                else
                {
                    var b = ToBaseUser(u, true);
                    info.IsValid = true;
                    info.IsSingleUser = true;
                    info.Credential = b.Credential;
                    info.UserDetail = new[] { b };
                }
            }
            return info;
        }

        public MobileUserLoginInfo CheckSMS(string mobile, string smsCode)
        {
            var users = Data.Users.Where(u => u.Mobile == mobile).ToList();
            var info = new MobileUserLoginInfo();
            var pending = users.Where(u => u.RequireSMSValidate).ToList();
            if (users.Count == 0)
                info.Message = "该手机号未绑定账号";
            else if (pending.Count > 0 && !pending.Any(u => u.SmsCode == smsCode))
                info.Message = "验证码错误";
            else
            {
                pending.ForEach(u => u.RequireSMSValidate = false);
                info.IsValid = true;
                info.Message = "验证成功";
            }
            return info;
        }

        public string FaceRegister(string userID, byte[] faceData)
        {
            var u = FindByIdOrMobile(userID);
            if (u == null) return "用户不存在";
            if (faceData == null || faceData.Length == 0) return "人脸注册失败";
            u.Face = faceData;
            return "注册成功";
        }

        public UserLoginInfo LoginByFace(FaceLoginDTO faceLogin)
        {
            var u = faceLogin == null ? null : FindByIdOrMobile(faceLogin.ID);
            if (u == null) return new UserLoginInfo { Message = "用户不存在" };
            if (u.Hasface() == 0) return new UserLoginInfo { Message = "该账号还未注册人脸，请先注册" };
            // stand-in match: a face is registered and a picture was sent
            if (faceLogin.FaceData == null || faceLogin.FaceData.Length == 0) return new UserLoginInfo { Message = "人脸验证失败" };
            var b = ToBaseUser(u, true);
            return new UserLoginInfo { IsValid = true, IsSingleUser = true, User = b, LoginToken = b.Credential.Token, Message = "验证通过" };
        }
    }
}
