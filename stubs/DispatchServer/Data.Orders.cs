// Stands in for the company back-end's work-order tables: the orders assigned to the technicians,
// each with its state and what was done on it (sign-in, change of appointment, collected records,
// photos to retake), the product types and the machine-password records; seeded from data.orders.json.
using System.Collections.Generic;
using System.Linq;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Data
    {
        public List<Order> Orders = new List<Order>();
        public List<ProductType> ProductTypes = new List<ProductType>();
        public List<MachinePasswordInfo> MachinePasswords = new List<MachinePasswordInfo>();

        /// <summary>The order with this number (AssignItem.ItemFullDisplay), or null.</summary>
        public Order FindOrder(string itemFullDisplay)
        {
            return Orders.FirstOrDefault(o => o.Item.ItemFullDisplay == itemFullDisplay);
        }
    }

    public class Order
    {
        public const string Pending = "pending", Received = "received", Completed = "completed", Refused = "refused", Cancelled = "cancelled";

        public string UserID;          // the technician the order is assigned to
        public string State;           // Pending, Received, Completed, Refused (RefuseItem) or Cancelled (CancelItem)
        // what the app reads: Detail (product lines), DAQDetail (collected records; HasDAQ follows it),
        // GpsAddress/GpsLatLon (signed in), ChangeAppointStartTime/EndTime and StatusID "1306" (changed
        // appointment), FinishTime (completed)
        public AssignItem Item;
        public Position SignIn;        // where SignUpItemDetal was done
        public string ChangeReason;    // the reason given with the last change of appointment
        public string RefuseReason;
        public Position CompleteAt;    // province, city and county given when completing
        public string SmsCode;         // the code the customer receives for CompleteItemBySMS
        public string Appraise;        // the customer's rating of a completed order: 好评, 差评 or null
        // photos the back office asked to retake, one per collected record (ModifyImgData.DetailID);
        // ModifyImage removes it and keeps the new photos on the record
        public List<ModifyImgData> FixPhotos = new List<ModifyImgData>();
    }

    public class ProductType
    {
        public int productID;
        public string productName;
    }
}
