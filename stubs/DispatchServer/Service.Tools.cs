// Stands in for DispatchService's tools methods: clock on/off and its history, warranty lookup,
// identity check and photos, the fault items of the machine password and the guide pictures.
using System;
using System.Data;
using System.Linq;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Service
    {
        // ---- clock on/off (Qiandao, Attendance)

        /// <summary>Two characters: clocked on today, clocked off today ("1" yes, "0" no).</summary>
        public string HasDutyLog()
        {
            var u = RequireUser();
            var today = Data.DutyLogs.Where(l => l.UserID == u.UserID && l.Time.Date == DateTime.Today).ToList();
            return (today.Any(l => l.OnDutyOrOff) ? "1" : "0") + (today.Any(l => !l.OnDutyOrOff) ? "1" : "0");
        }

        public string OnDuty(string address) { return Sign(true, new Position { Address = address }); }
        public string OffDuty(string address) { return Sign(false, new Position { Address = address }); }
        public string OnDutyDetail(Position position) { return Sign(true, position); }
        public string OffDutyDetail(Position position) { return Sign(false, position); }

        string Sign(bool onDuty, Position p)
        {
            var u = RequireUser();
            if (p == null || string.IsNullOrWhiteSpace(p.Address)) return "error：没有获取到地址，请重新获取地址";
            Data.DutyLogs.Add(new DutyLog { UserID = u.UserID, OnDutyOrOff = onDuty, Address = p.Address, Latitude = p.Latitude, Longitude = p.Longitude, SignTime = DateTime.Now });
            return onDuty ? "上班打卡成功" : "下班打卡成功";
        }

        /// <summary>The user's logs of today and the `days` days before, newest first.</summary>
        public SignDutyLog[] GetDutyLog(int days)
        {
            var u = RequireUser();
            var from = DateTime.Today.AddDays(-days);
            return Data.DutyLogs.Where(l => l.UserID == u.UserID && l.Time >= from).OrderByDescending(l => l.Time)
                .Select(l => new SignDutyLog { SignTime = l.Time, OnDutyOrOff = l.OnDutyOrOff, Address = l.Address }).ToArray();
        }

        // ---- warranty lookup (ProductWarranty)

        /// <summary>The product and warranty of a barcode; an unknown barcode gives an empty item.</summary>
        public AssignItem GetProductWarrantyByCode(string barcode)
        {
            RequireUser();
            var w = Data.Warranties.FirstOrDefault(x => string.Equals(x.Barcode, barcode, StringComparison.OrdinalIgnoreCase));
            if (w == null) return new AssignItem();
            return new AssignItem
            {
                ProductTypeName = w.ProductTypeName, PurchaseTime = w.PurchaseTime, WarrantyTime = w.WarrantyTime,
                InstallStoreNo = w.InstallStoreNo, InstallStoreName = w.InstallStoreName, Province = w.Province, City = w.City, Town = w.Town,
                IsExtendWarranty = w.ExtendWarranty != null, ExtendWarrantyInfo = w.ExtendWarranty,
            };
        }

        // ---- identity check (SFXXQR)

        public FileItem[] GetIdentityImgs()
        {
            var u = RequireUser();
            return Data.IdentityImages.Where(i => i.UserID == u.UserID).OrderBy(i => i.Index)
                .Select(i => new FileItem { Index = i.Index, Data = i.Data, Ext = ".jpg" }).ToArray();
        }

        /// <summary>The user confirms ("一致") or denies ("不一致") the identity on record; the
        /// status becomes the manual one. True when confirmed for the identity on record.</summary>
        public bool CheckIdentity(BaseUser user, string identityMatchStatus)
        {
            var u = RequireUser();
            if (identityMatchStatus != "一致" && identityMatchStatus != "不一致") return false;
            u.IdentityMatchStatus = "手工" + identityMatchStatus;
            return identityMatchStatus == "一致" && user != null && user.Identity == u.Identity;
        }

        public string UpLoadIdentityImg(FileItem[] files)
        {
            var u = RequireUser();
            if (files == null || files.Length == 0 || files.Any(f => f.Data == null || f.Data.Length == 0)) return "error：照片为空";
            foreach (var f in files)
            {
                Data.IdentityImages.RemoveAll(i => i.UserID == u.UserID && i.Index == f.Index);
                Data.IdentityImages.Add(new IdentityImage { UserID = u.UserID, Index = f.Index, Data = f.Data });
            }
            return "上传成功";
        }

        // ---- machine password (ZDXF): the fault items; the app computes the password

        public DataSet GetRepairItemForPwd()
        {
            var t = new DataTable("RepairItem");
            t.Columns.Add("ITEMID");
            t.Columns.Add("ITEMNAME");
            foreach (var i in Data.RepairPwdItems) t.Rows.Add(i.ItemID, i.ItemName);
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        // ---- guide pictures (ZYZDS)

        public FileItem[] GetImageDemo(int index)
        {
            RequireUser();
            return Data.ImageDemos.Where(d => d.Index == index).Select(d => new FileItem { Index = d.Index, Name = d.Name, Data = d.Data }).ToArray();
        }
    }
}
