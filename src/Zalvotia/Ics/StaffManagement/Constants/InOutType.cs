namespace Zalvotia.Ics.StaffManagement.Constants
{
    /// <summary>
    /// 进出类型
    /// </summary>
    public enum InOutType
    {
        /// <summary>
        /// 进场
        /// </summary>
        In,

        /// <summary>
        /// 出场
        /// </summary>
        Out
    }
}
