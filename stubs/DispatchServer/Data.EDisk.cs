// Stands in for the back-end's E-disk programme records: the EEPROM image of each outdoor-unit
// model, found by the unit's barcode, main board or electric box code, or by the programme code.
using System.Collections.Generic;

namespace DispatchServer
{
    public partial class Data
    {
        public List<EDisk> EDisks = new List<EDisk>();
    }

    public class EDisk
    {
        public string OutterBarcode, MainBoardCode, ElectricBoxCode;   // the codes it is found by
        public string EWriteCode;            // 烧录程序; "无" when the model needs no E-disk
        public string SHEPBM, SHDQHBM, CPXH, FinishedProductCode, ProduceDate;
        public byte[] Data;                  // the EEPROM image; null when there is none
    }
}
