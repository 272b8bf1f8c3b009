// Stands in for the company back-end's database: the state the replacement server answers from,
// loaded from data.json and the data.*.json beside it (one file per area of the back-end, each
// adding its own lists). One list per kind of record.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BririVio.Dispatch;
using Newtonsoft.Json;

namespace DispatchServer
{
    public partial class Data
    {
        public AppVersion Version = new AppVersion();
        public string MachineWord = "1";     // HasMachineWord's answer
        public List<User> Users = new List<User>();
        public List<Session> Sessions = new List<Session>();

        public static Data Load(string file)
        {
            var data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(file));
            var area = Path.GetFileNameWithoutExtension(file) + ".*.json";
            foreach (var f in Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(file)), area).OrderBy(f => f))
                JsonConvert.PopulateObject(File.ReadAllText(f), data);
            return data;
        }

        public User FindUser(string userID)
        {
            return Users.FirstOrDefault(u => u.UserID == userID);
        }
    }

    public class User
    {
        public string UserID;        // the account
        public string Password;
        public string EmpID;
        public string UserName;
        public string StoreNo;
        public string StoreName;
        public string Mobile;
        public int ForcedFace;       // 1: the user must register a face before logging in
        public int ForcedFaceLogin;  // 1: the user must log in with the face
        public int ForcedPhone;      // ForcedUseJalsatoPhoneByIDorStore: 0 allowed, 1 blocked, 2 warned
        public int CollectQuantity;
        public int CollectProjectQuantity;
        public string Identity;
        public string IdentityMatchStatus;
        public DateTime? InsuranceInvalidTime;
        public byte[] Face;          // the registered face picture; null: none
        public bool RequireSMSValidate;  // the mobile must be activated with CheckSMS first
        public string SmsCode;

        public int Hasface() { return Face != null && Face.Length > 0 ? 1 : 0; }
    }

    public class Session
    {
        public string Token;
        public string UserID;
    }
}
