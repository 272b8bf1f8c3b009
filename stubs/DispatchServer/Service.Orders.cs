// Stands in for the work-order part of the company's DispatchService: the lists of the user's
// orders by state, one order, accepting, refusing, sending back, rescheduling, signing in on site,
// completing, machine passwords, photos to retake and the statistics, all read from and written to
// the orders in Data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Service
    {
        /// <summary>The user's order with this number, or null.</summary>
        public Order UserOrder(string itemFullDisplay)
        {
            var u = RequireUser();
            var o = Data.FindOrder(itemFullDisplay);
            return o != null && o.UserID == u.UserID ? o : null;
        }

        AssignItem[] UserItems(string state)
        {
            var u = RequireUser();
            return Data.Orders.Where(o => o.UserID == u.UserID && o.State == state)
                .OrderBy(o => o.Item.AssignTime).Select(o => Answer(o)).ToArray();
        }

        static AssignItem Answer(Order o)
        {
            o.Item.HasDAQ = o.Item.DAQDetail != null && o.Item.DAQDetail.Length > 0;
            return o.Item;
        }

        // ---- lists

        /// <summary>One order by its number; WJGD asks without a credential header.</summary>
        public AssignItem GetItemInfo(string itemFullDisplay)
        {
            var o = Data.FindOrder(itemFullDisplay);
            return o == null ? null : Answer(o);
        }

        public AssignItem[] GetPendingItemInfos() { return UserItems(Order.Pending); }

        public AssignItem[] GetReceivedItemInfos() { return UserItems(Order.Received); }

        public AssignItem[] GetCompletedItemInfos(string fromDate, string ToDate)
        {
            var from = string.IsNullOrEmpty(fromDate) ? DateTime.MinValue : Convert.ToDateTime(fromDate);
            var to = string.IsNullOrEmpty(ToDate) ? DateTime.MaxValue : Convert.ToDateTime(ToDate);
            return UserItems(Order.Completed).Where(i => i.FinishTime >= from && i.FinishTime <= to).ToArray();
        }

        /// <summary>Numbers of the user's pending, received and completed orders.</summary>
        public string[] GetSplitItemsNumbers()
        {
            return new[] { Order.Pending, Order.Received, Order.Completed }.Select(s => UserItems(s).Length.ToString()).ToArray();
        }

        public ModifyImgData[] GetItemInfoForModifyImg()
        {
            var u = RequireUser();
            return Data.Orders.Where(o => o.UserID == u.UserID).SelectMany(o => o.FixPhotos.Select(m =>
            {
                m.CustomerName = o.Item.CustomerName;
                m.CustomerPhone = o.Item.customerPhone;
                m.InstallAddress = o.Item.InstallAddress;
                return m;
            })).ToArray();
        }

        // ---- what is done on an order

        public string AcceptItem(string itemFullDisplay)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Pending) return "error:该工单不是您的待接收工单";
            o.State = Order.Received;
            return "接收成功";
        }

        public string RefuseItem(string itemFullDisplay, string remark)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Pending) return "error:该工单不是您的待接收工单";
            if (string.IsNullOrWhiteSpace(remark)) return "error:拒绝原因不能为空";
            o.State = Order.Refused;
            o.RefuseReason = remark;
            return "拒绝成功";
        }

        /// <summary>Sends a received order back (驳回).</summary>
        public string CancelItem(string itemFullDisplay)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Received) return "error:该工单不是您的待处理工单";
            o.State = Order.Cancelled;
            return "驳回成功";
        }

        public AssignItem GetChangeItemInfo(string itemFullDisplay)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null) return null;
            return new AssignItem
            {
                ItemFullDisplay = o.Item.ItemFullDisplay,
                AppointmentTime = o.Item.ChangeAppointStartTime,
                ChangeAppointStartTime = o.Item.ChangeAppointStartTime,
                ChangeAppointEndTime = o.Item.ChangeAppointEndTime,
                Remark = o.ChangeReason,
            };
        }

        public string ChangeAppointItemDate(string itemFullDisplay, string reason, DateTime appointmentFrom, DateTime appointmentTo)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Received) return "error:该工单不是您的待处理工单";
            if (appointmentTo < appointmentFrom) return "error:预约结束时间不能小于开始时间";
            o.Item.ChangeAppointStartTime = appointmentFrom;
            o.Item.ChangeAppointEndTime = appointmentTo;
            o.Item.StatusID = "1306";
            o.Item.StatusName = "改约";
            o.ChangeReason = reason;
            return "改约成功";
        }

        public string SignUpItemDetal(string itemFullDisplay, Position position)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Received) return "error:该工单不是您的待处理工单";
            if (position == null || string.IsNullOrWhiteSpace(position.Address)) return "error:没有签到地址";
            o.SignIn = position;
            o.Item.GpsAddress = position.Address;
            o.Item.GpsLatLon = position.Longitude + "," + position.Latitude;
            return "签到成功";
        }

        public string CompleteItemWithLocationAddress(string itemFullDisplay, string CompleteProvince, string CompleteCity, string CompleteCounty)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Received) return "error:该工单不是您的待处理工单";
            if (string.IsNullOrWhiteSpace(o.Item.GpsAddress)) return "error:该工单还未签到";
            o.CompleteAt = new Position { Province = CompleteProvince, City = CompleteCity, Town = CompleteCounty };
            return Complete(o);
        }

        public string CompleteItemBySMS(string itemFullDisplay, string smsCode)
        {
            var o = UserOrder(itemFullDisplay);
            if (o == null || o.State != Order.Received) return "error:该工单不是您的待处理工单";
            if (o.SmsCode == null || o.SmsCode != smsCode) return "error:短信验证码错误";
            return Complete(o);
        }

        static string Complete(Order o)
        {
            o.State = Order.Completed;
            o.Item.FinishTime = DateTime.Now;
            return "完结成功";
        }

        // ---- machine passwords

        public MachinePasswordInfo GetMachinePasswordInfo(string barcode)
        {
            RequireUser();
            return Data.MachinePasswords.FirstOrDefault(m => m.Barcode == barcode);
        }

        public string UpdateMachinePasswordWithAddress(string itemFullDisplay, string detailID, string password, string MachinePasswordProvince, string MachinePasswordCity, string MachinePasswordCounty)
        {
            var o = UserOrder(itemFullDisplay);
            var d = o == null ? null : o.Item.DAQDetail.FirstOrDefault(x => x.DetailID == detailID);
            if (d == null) return "error:没有该采集记录";
            d.MachinePassword = password;
            d.MachinePasswordProvince = MachinePasswordProvince;
            d.MachinePasswordCity = MachinePasswordCity;
            d.MachinePasswordCounty = MachinePasswordCounty;
            d.MachinePasswordTime = DateTime.Now;
            return "开机密码上传成功";
        }

        /// <summary>password is "barcode,password" for one machine of a collected record.</summary>
        public string UpdateMachinePasswordSY(string itemFullDisplay, string detailID, string password)
        {
            var o = UserOrder(itemFullDisplay);
            var d = o == null ? null : o.Item.DAQDetail.FirstOrDefault(x => x.DetailID == detailID);
            var parts = (password ?? "").Split(',');
            var m = d == null || parts.Length < 2 ? null : d.MachineInfoDetail.FirstOrDefault(x => x.Barcode == parts[0]);
            if (m == null) return "error:没有该机器";
            m.MachinePassword = parts[1];
            return "开机密码上传成功";
        }

        // ---- photos to retake

        public string ModifyImage(ModifyImgData modifyImgData)
        {
            var u = RequireUser();
            var o = Data.Orders.FirstOrDefault(x => x.UserID == u.UserID && x.FixPhotos.Any(m => m.DetailID == modifyImgData.DetailID));
            if (o == null) return "error:该记录不需要修改照片";
            var need = modifyImgData.ModifyImgType == 1 ? new[] { 0, 5 } : modifyImgData.ModifyImgType == 2 ? new[] { 2 } : new[] { 0, 2, 5 };
            var files = modifyImgData.ImageFiles ?? new FileItem[0];
            if (need.Any(i => !files.Any(f => f.Index == i && f.Data != null && f.Data.Length > 0))) return "error:照片不完整";
            var d = o.Item.DAQDetail.FirstOrDefault(x => x.DetailID == modifyImgData.DetailID);
            if (d != null)
                d.AttachFileInfoList = files.Select(f => new AttachFileInfo { DetailID = d.DetailID, AttachFileIndex = f.Index, AttachFileData = f }).ToArray();
            o.FixPhotos.RemoveAll(m => m.DetailID == modifyImgData.DetailID);
            return "修改成功";
        }

        // ---- statistics

        public DataSet GetAllProductType()
        {
            RequireUser();
            var t = new DataTable("ProductType");
            t.Columns.Add("productID", typeof(int));
            t.Columns.Add("productName", typeof(string));
            foreach (var p in Data.ProductTypes) t.Rows.Add(p.productID, p.productName);
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The user's completed install and repair orders of one product type finished between the two days, with their ratings.</summary>
        public BaseUser GetCompletedItemSumForProduct(DateTime startDate, DateTime endDate, int productID)
        {
            var u = RequireUser();
            var done = Data.Orders.Where(o => o.UserID == u.UserID && o.State == Order.Completed && o.Item.ProductTypeID == productID.ToString()
                && o.Item.FinishTime >= startDate.Date && o.Item.FinishTime < endDate.Date.AddDays(1)).ToList();
            var install = done.Where(o => o.Item.ItemType.IndexOf("安装") >= 0).ToList();
            var repair = done.Where(o => o.Item.ItemType.IndexOf("维修") >= 0).ToList();
            return new BaseUser
            {
                UserID = u.UserID,
                InstallItemSum = install.Count,
                PositiveInstallItemSum = install.Count(o => o.Appraise == "好评"),
                NegativeInstallItemSum = install.Count(o => o.Appraise == "差评"),
                RepairItemSum = repair.Count,
                PositiveRepairItemSum = repair.Count(o => o.Appraise == "好评"),
                NegativeRepairItemSum = repair.Count(o => o.Appraise == "差评"),
            };
        }
    }
}
