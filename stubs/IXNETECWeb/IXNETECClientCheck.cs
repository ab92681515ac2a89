// Stand-in for the IXNETEC web service: the dealer reconciliation operation (see IXNETECWebService.cs).
using System;
using System.Data;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        // Still to come (dealer reconciliation).
        public string IXNETECClientCheck(string ProjectCode, string ClientCode, string PrevCheckedID, string PrevCheckedNo, string NewCheckedID, string NewCheckedNo, DataSet CheckData) { throw new NotImplementedException(); }
    }
}
