// Stands in for the back-end's E-disk service: the image to write for a unit, by its codes or
// by the programme code. The codes alone identify the unit, so no user is needed.
using System.Linq;
using BririVio.Dispatch;

namespace DispatchServer
{
    public partial class Service
    {
        public EDiskWriteData GetEDiskWriteData(string itemFullDisplay, string outterBarcode, string mainBoardCode, string electricBoxCode)
        {
            var d = Data.EDisks.FirstOrDefault(e => (outterBarcode != null && e.OutterBarcode == outterBarcode)
                || (mainBoardCode != null && e.MainBoardCode == mainBoardCode)
                || (electricBoxCode != null && e.ElectricBoxCode == electricBoxCode));
            return WriteData(d, "没有找到该编码对应的E盘程序");
        }

        public EDiskWriteData GetEDiskWriteDataByEWriteCode(string itemFullDisplay, string eWriteCode)
        {
            return WriteData(Data.EDisks.FirstOrDefault(e => e.EWriteCode == eWriteCode), "没有找到该烧录程序");
        }

        static EDiskWriteData WriteData(EDisk d, string notFound)
        {
            if (d == null) return new EDiskWriteData { HasData = false, Message = notFound };
            return new EDiskWriteData
            {
                HasData = true, Message = "", Data = d.Data, EWRITECODE = d.EWriteCode, SHEPBM = d.SHEPBM, SHDQHBM = d.SHDQHBM,
                CPXH = d.CPXH, FinishedProductCode = d.FinishedProductCode, ProduceDate = d.ProduceDate,
            };
        }
    }
}
