// Stands in for the company back-end's repair tables: the fault (trouble) and repair-item trees
// of each product type, the repair type of each item that decides the photos to take, and the
// child products of 生活电器 with their own trees (seeded from data.repair.json).
using System.Collections.Generic;

namespace DispatchServer
{
    public partial class Data
    {
        public List<RepairNode> RepairTroubles = new List<RepairNode>();
        public List<RepairNode> RepairItems = new List<RepairNode>();
        public List<string> XjdChildProducts = new List<string>();
    }

    /// <summary>A row of a trouble or repair-item tree.</summary>
    public class RepairNode
    {
        public string Product;      // the product type suffix (_jykt, _sykt, ...) or, for 生活电器, the child product name
        public string ID, NAME;
        public string PARENT;       // the ID one level up; "" at depth 1
        public int DEPTH;
        public List<string> Troubles = new List<string>();   // items: the trouble IDs they repair (GetRepairItemByTrouble)
        public string RepairType;   // items: what GetRepairType answers (家用空调's photo slots)
    }
}
