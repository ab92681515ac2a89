namespace IXNETEC.Comm
{
    /// <summary>
    /// 所有窗体的基类：数据层和操作方式
    /// </summary>
    public class BaseForm : System.Windows.Forms.Form
    {
        protected DataLayer m_DataLayer;
        protected int intOperateType;
    }
}
