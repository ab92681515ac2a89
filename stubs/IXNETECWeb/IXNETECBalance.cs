// Stand-in for the IXNETEC web service: the usage-fee balance and inventory operations (see
// IXNETECWebService.cs).
using System;
using System.Data;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        // Still to come (usage-fee balance).
        public DataSet GetConfigure(string Code) { throw new NotImplementedException(); }
        public string IXNETECBalance(DataSet DS) { throw new NotImplementedException(); }
        public string IXNETECInventoryCheck(string ProjectCode, int OperateType, string KeyWord, DataSet DS) { throw new NotImplementedException(); }
        public DataSet IXNETECGetInventory(string ProjectCode, string CompanyType, string CompanyCode) { throw new NotImplementedException(); }
    }
}
