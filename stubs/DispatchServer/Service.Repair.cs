// Stands in for DispatchService's repair methods: the trouble and repair-item trees of a product
// type as DataSets (columns ID, NAME, PARENT, DEPTH), the items that repair a trouble, the repair
// type of an item, and the child products of 生活电器 with their trees.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DispatchServer
{
    public partial class Service
    {
        public DataSet GetRepairTrouble2(string productTypeSuffix)
        {
            RequireUser();
            return RepairTable("RepairTrouble", Data.RepairTroubles.Where(n => n.Product == productTypeSuffix));
        }

        public DataSet GetRepairItem2(string productTypeSuffix)
        {
            RequireUser();
            return RepairTable("RepairItem", Data.RepairItems.Where(n => n.Product == productTypeSuffix));
        }

        public DataSet GetRepairItemByTrouble(string troubleID, string productTypeSuffix)
        {
            RequireUser();
            return RepairTable("RepairItem", Data.RepairItems.Where(n => n.Product == productTypeSuffix && n.Troubles.Contains(troubleID)));
        }

        /// <summary>The repair type of the item for that trouble; "" when the item does not repair it.</summary>
        public string GetRepairType(string repairItemID, string troubleID)
        {
            RequireUser();
            var item = Data.RepairItems.FirstOrDefault(n => n.ID == repairItemID && n.Troubles.Contains(troubleID));
            return item == null ? "" : item.RepairType ?? "";
        }

        public string[] GetChildProductNameForXJD()
        {
            RequireUser();
            return Data.XjdChildProducts.ToArray();
        }

        public DataSet GetRepairTroubleForXJD(string childProductTypeName)
        {
            RequireUser();
            return RepairTable("RepairTrouble", Data.RepairTroubles.Where(n => n.Product == childProductTypeName));
        }

        public DataSet GetRepairItemForXJD(string childProductTypeName)
        {
            RequireUser();
            return RepairTable("RepairItem", Data.RepairItems.Where(n => n.Product == childProductTypeName));
        }

        static DataSet RepairTable(string name, IEnumerable<RepairNode> nodes)
        {
            var t = new DataTable(name);
            t.Columns.Add("ID");
            t.Columns.Add("NAME");
            t.Columns.Add("PARENT");
            t.Columns.Add("DEPTH", typeof(int));
            foreach (var n in nodes) t.Rows.Add(n.ID, n.NAME, n.PARENT, n.DEPTH);
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }
    }
}
