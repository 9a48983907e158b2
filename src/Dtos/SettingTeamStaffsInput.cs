using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 设置班组成员 请求数据传输对象
    /// </summary>
    public class SettingTeamStaffsInput
    {
        /// <summary>
        /// 班组编码
        /// </summary>
        public Guid TeamId { get; set; }
        
        /// <summary>
        /// 人员编码列表
        /// </summary>
        public List<Guid> StaffIds { get; set; }
    }
}
