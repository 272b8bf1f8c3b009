// Stands in for the company back-end's tables behind the tools screens: clock-on/off logs per
// user, warranty records by barcode, identity photos per user, the fault items of the machine
// password and the fee-guide pictures (seeded from data.tools.json).
using System;
using System.Collections.Generic;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Data
    {
        public List<DutyLog> DutyLogs = new List<DutyLog>();
        public List<WarrantyRecord> Warranties = new List<WarrantyRecord>();
        public List<IdentityImage> IdentityImages = new List<IdentityImage>();
        public List<RepairPwdItem> RepairPwdItems = new List<RepairPwdItem>();
        public List<ImageDemo> ImageDemos = new List<ImageDemo>();
    }

    public class DutyLog
    {
        public string UserID;
        public bool OnDutyOrOff;        // true: clock on (上班), false: clock off (下班)
        public string Address;
        public double Latitude, Longitude;
        public DateTime? SignTime;      // when clocked; seed records give DaysAgo and At instead
        public int DaysAgo;
        public TimeSpan At;

        public DateTime Time { get { return SignTime ?? DateTime.Today.AddDays(-DaysAgo) + At; } }
    }

    public class WarrantyRecord
    {
        public string Barcode;
        public string ProductTypeName;
        public DateTime? PurchaseTime, WarrantyTime;
        public string InstallStoreNo, InstallStoreName, Province, City, Town;
        public ExtendWarrantyInfo ExtendWarranty;   // null: no extended warranty bought
    }

    public class IdentityImage
    {
        public string UserID;
        public int Index;               // 0 ID card front, 1 back, 2 the person
        public byte[] Data;
    }

    public class RepairPwdItem
    {
        public string ItemID;           // hex digits: the password mixes them into the code
        public string ItemName;
    }

    public class ImageDemo
    {
        public int Index;
        public string Name;
        public byte[] Data;
    }
}
