// Stands in for the company back-end's data-collection tables: the rules read from an inner
// barcode's model prefix (air-switch fee, extra items to collect) and the fault types of defective
// machines per product type; seeded from data.collect.json. The collected records themselves are
// the orders' DAQDetail (Data.Orders.cs).
using System.Collections.Generic;

namespace DispatchServer
{
    public partial class Data
    {
        public List<BarcodeRule> BarcodeRules = new List<BarcodeRule>();
        public List<TroubleType> TroubleTypes = new List<TroubleType>();
    }

    public class BarcodeRule
    {
        public string Prefix;          // the first characters of an inner barcode (the model series)
        public string AirSwitchFee;    // GetAirSwitchFee's answer: "0" none, else the fee
        public int Judge;              // JudgeDataCollect: 1 card photo, 2 house area and height, 3 both
    }

    public class TroubleType
    {
        public string ProductTypeName;
        public string ChildTroubleType;
    }
}
