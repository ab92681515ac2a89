namespace BrineLin
{
    /// <summary>
    /// 窗体的操作方式，作为 int 传给窗体和服务
    /// </summary>
    public static class OperateType
    {
        public const int DEFAULT = 0;
        public const int NEW = 1;
        public const int MODIFY = 2;
        public const int CONFIRM = 3;
    }

    /// <summary>
    /// getParameters 的 IsAll 参数：是否在列表前加上空白（全部）的选项
    /// </summary>
    public static class GlobalParametersCondition
    {
        public const int SELECT_NO_BLANK = 0;
        public const int SELECT_FIRST_BLANK = 1;
    }
}
