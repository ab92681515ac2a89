// Stand-in for the IXNETEC web service: the stock-count operations (see IXNETECWebService.cs).
using System;
using System.Data;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        // Still to come (stock counts).
        public DataSet IXNETECGetInOutData(string ProjectCode, string CompanyCode, string TrayCode, string CheckedID) { throw new NotImplementedException(); }
        public string IXNETECCheck(string ProjectCode, string CheckedID, string CheckedNo, string CheckedBy, DataTable DT, int OperateType) { throw new NotImplementedException(); }
        public DataSet IXNETECGetCheckData(string ProjectCode, string CheckedID) { throw new NotImplementedException(); }
    }
}
