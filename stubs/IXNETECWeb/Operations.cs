// Stand-in for the IXNETEC web service: its business operations (see IXNETECWebService.cs).
using System;
using System.Data;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        // Still to come (outbound notes): new and modified notes with their tray lines.
        public string IXNETECOut(string ProjectCode, int OperateType, string ID, DataSet DS) { throw new NotImplementedException(); }
        // Still to come (usage-fee balance).
        public DataSet GetConfigure(string Code) { throw new NotImplementedException(); }
        public string IXNETECBalance(DataSet DS) { throw new NotImplementedException(); }
        // Still to come (stock counts).
        public string IXNETECInventoryCheck(string ProjectCode, int OperateType, string KeyWord, DataSet DS) { throw new NotImplementedException(); }
        public DataSet IXNETECGetInventory(string ProjectCode, string CompanyType, string CompanyCode) { throw new NotImplementedException(); }
        public DataSet IXNETECGetInOutData(string ProjectCode, string CompanyCode, string TrayCode, string CheckedID) { throw new NotImplementedException(); }
        public string IXNETECCheck(string ProjectCode, string CheckedID, string CheckedNo, string CheckedBy, DataTable DT, int OperateType) { throw new NotImplementedException(); }
        public DataSet IXNETECGetCheckData(string ProjectCode, string CheckedID) { throw new NotImplementedException(); }
        // Still to come (dealer reconciliation).
        public string IXNETECClientCheck(string ProjectCode, string ClientCode, string PrevCheckedID, string PrevCheckedNo, string NewCheckedID, string NewCheckedNo, DataSet CheckData) { throw new NotImplementedException(); }
    }
}
