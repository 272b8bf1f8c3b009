// Stands in for DispatchService's data-collection methods: the collector's day counts, the rules
// read from a barcode, collecting a record into the order's DAQDetail (new DetailID, the uploaded
// files, a start-up password derived for the barcode), editing it, the machine passwords of the
// collected records and the fault types of defective machines.
using System;
using System.Data;
using System.Linq;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Service
    {
        public BaseUser queryUser() { return ToBaseUser(RequireUser(), false); }

        BarcodeRule Rule(string innerBarcode)
        {
            RequireUser();
            return Data.BarcodeRules.FirstOrDefault(r => innerBarcode != null && innerBarcode.StartsWith(r.Prefix));
        }

        public string GetAirSwitchFee(string innerBarcode) { var r = Rule(innerBarcode); return r == null || r.AirSwitchFee == null ? "0" : r.AirSwitchFee; }

        public int JudgeDataCollect(string innerBarcode, string outterBarcode) { var r = Rule(innerBarcode); return r == null ? 0 : r.Judge; }

        public DataSet GetTroubledMachineTypeList(string type)
        {
            RequireUser();
            var t = new DataTable("TroubleType");
            t.Columns.Add("CHILDTROUBLETYPE");
            foreach (var x in Data.TroubleTypes.Where(x => x.ProductTypeName == type)) t.Rows.Add(x.ChildTroubleType);
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        // ---- collected records

        /// <summary>The start-up password of a machine: six digits derived from its barcode.</summary>
        static string Password(string barcode)
        {
            long h = 17;
            foreach (char c in barcode ?? "") h = (h * 31 + c) % 1000003;
            return (h % 1000000).ToString("D6");
        }

        /// <summary>Adds the record to the user's received order (a new DetailID) or replaces the one
        /// with its DetailID; keeps the files sent (or the old ones when none are sent). Null with the
        /// error text when the order or the record is not there or the order is already collected.</summary>
        DataDetail Store(string itemFullDisplay, DataDetail data, FileItem[] files, out string error)
        {
            var u = RequireUser();
            var o = UserOrder(itemFullDisplay);
            error = null;
            if (o == null || o.State != Order.Received) { error = "error:该工单不是您的待处理工单"; return null; }
            var list = (o.Item.DAQDetail ?? new DataDetail[0]).ToList();
            var old = data.DetailID == null ? null : list.FirstOrDefault(d => d.DetailID == data.DetailID);
            if (data.DetailID != null && old == null) { error = "error:没有该采集记录"; return null; }
            var line = o.Item.Detail.FirstOrDefault(d => d.DetailID == data.RefDetailID);
            var done = line == null ? list.Count : list.Count(d => d.RefDetailID == line.DetailID);
            bool repair = o.Item.ItemType.IndexOf("维修") >= 0;   // a repair order takes as many repair records as the work needs
            if (old == null && !repair && done >= (line == null ? o.Item.Detail.Sum(d => d.Quantity) : line.Quantity)) { error = "error:该工单数据已采集完整"; return null; }

            data.ProductTypeName = o.Item.ProductTypeName;
            data.ProductTypeSuffix = o.Item.ProductTypeSuffix;
            data.EmpID = u.EmpID;
            data.EmpName = u.UserName;
            data.StoreNo = u.StoreNo;
            data.FilePath1 = data.FilePath1 ?? ""; data.FilePath2 = data.FilePath2 ?? ""; data.FilePath3 = data.FilePath3 ?? "";
            data.FilePath4 = data.FilePath4 ?? ""; data.FilePath5 = data.FilePath5 ?? ""; data.FilePath6 = data.FilePath6 ?? "";
            data.AudioLocalPath = data.AudioLocalPath ?? "";   // a repair record without a voice note: the edit reads it as the others
            data.MachineInfoDetail = data.MachineInfoDetail ?? new MachineInfo[0];
            if (files != null && files.Length > 0)
                data.AttachFileInfoList = files.Select(f => new AttachFileInfo { AttachFileIndex = f.Index, AttachFileData = f }).ToArray();
            else if (data.AttachFileInfoList == null || data.AttachFileInfoList.Length == 0)
                data.AttachFileInfoList = old?.AttachFileInfoList;
            if (old == null)
            {
                var prefix = (o.Item.Detail.FirstOrDefault()?.DetailID ?? "D").Split('-')[0] + "-D";
                int n = list.Count;
                do n++; while (list.Any(d => d.DetailID == prefix + n));
                data.DetailID = prefix + n;
                list.Add(data);
                if (o.Item.ProductTypeSuffix == "_sykt") u.CollectProjectQuantity++; else u.CollectQuantity++;
            }
            else
                list[list.IndexOf(old)] = data;
            foreach (var d in data.AttachFileInfoList ?? new AttachFileInfo[0]) d.DetailID = data.DetailID;
            o.Item.DAQDetail = list.ToArray();
            foreach (var l in o.Item.Detail)
                l.NotCompletedAmount = l.Quantity - list.Count(d => d.RefDetailID == l.DetailID);
            return data;
        }

        public string DataAcquisition(string itemFullDisplay, DataDetail data, FileItem[] files)
        {
            string error;
            return Store(itemFullDisplay, data, files, out error) == null ? error : "数据采集成功";
        }

        /// <summary>Stores the record and answers the start-up password of its barcode: the inner one
        /// of an air conditioner, else the outer (product) one; an unchanged barcode keeps its password.</summary>
        public string DataAcquisitionWithCode(string itemFullDisplay, DataDetail data, FileItem[] files)
        {
            string error;
            var d = Store(itemFullDisplay, data, files, out error);
            if (d == null) return error;
            var barcode = d.ProductTypeName.IndexOf("空调") >= 0 && !string.IsNullOrEmpty(d.InnerBarcode) ? d.InnerBarcode : d.OutterBarcode;
            if (string.IsNullOrEmpty(d.MachinePassword)) d.MachinePassword = Password(barcode);
            return d.MachinePassword;
        }

        /// <summary>A commercial record: its machines (BarcodeType 1 outer, 2 inner) get ids; a machine
        /// already on the edited record keeps its password.</summary>
        DataDetail StoreSY(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos, out string error)
        {
            var i = 0;
            var o = UserOrder(itemFullDisplay);
            var old = o == null || data.DetailID == null ? null : o.Item.DAQDetail.FirstOrDefault(d => d.DetailID == data.DetailID);
            data.MachineInfoDetail = machInfos ?? new MachineInfo[0];
            foreach (var m in data.MachineInfoDetail)
            {
                m.MachineInfoId = m.MachineInfoId ?? "M" + ++i;
                m.MachinePassword = m.MachinePassword ?? old?.MachineInfoDetail?.FirstOrDefault(x => x.Barcode == m.Barcode)?.MachinePassword;
            }
            return Store(itemFullDisplay, data, null, out error);
        }

        public string DataAcquisitionSY(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos)
        {
            string error;
            return StoreSY(itemFullDisplay, data, machInfos, out error) == null ? error : "数据采集成功";
        }

        /// <summary>Also gives the machines of the boot mode (外机: outer, 内机: inner) their start-up
        /// passwords and answers them as "barcode:password,...".</summary>
        public string DataAcquisitionSYWithCode(string itemFullDisplay, DataDetail data, MachineInfo[] machInfos, string BootMode)
        {
            string error;
            var d = StoreSY(itemFullDisplay, data, machInfos, out error);
            if (d == null) return error;
            var type = BootMode == "外机" ? 1 : 2;
            var boot = d.MachineInfoDetail.Where(m => m.BarcodeType == type).ToList();
            boot.ForEach(m => m.MachinePassword = Password(m.Barcode));
            return string.Join(",", boot.Select(m => m.Barcode + ":" + m.MachinePassword));
        }

        /// <summary>The start-up password of a barcode collected on the order, else of the password records; none for a blank barcode.</summary>
        public string AcquireMachinePassword(string itemFullDisplay, string barcode)
        {
            var o = UserOrder(itemFullDisplay);
            var records = o == null ? new DataDetail[0] : o.Item.DAQDetail;
            var password = string.IsNullOrWhiteSpace(barcode) ? null : records.Where(d => d.InnerBarcode == barcode || d.InnerBarcode2 == barcode || d.OutterBarcode == barcode).Select(d => d.MachinePassword)
                .Concat(records.SelectMany(d => d.MachineInfoDetail ?? new MachineInfo[0]).Where(m => m.Barcode == barcode).Select(m => m.MachinePassword))
                .Concat(Data.MachinePasswords.Where(m => m.Barcode == barcode).Select(m => m.MachinePassword))
                .FirstOrDefault(p => !string.IsNullOrEmpty(p));
            return password ?? "没有该条码的开机密码";
        }

        public string UpdateMachinePassword(string itemFullDisplay, string detailID, string password)
        {
            var o = UserOrder(itemFullDisplay);
            var d = o == null ? null : o.Item.DAQDetail.FirstOrDefault(x => x.DetailID == detailID);
            if (d == null) return "error:没有该采集记录";
            d.MachinePassword = password;
            return "开机密码上传成功";
        }
    }
}
