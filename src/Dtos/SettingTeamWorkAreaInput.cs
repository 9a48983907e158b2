using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 设置工区班组 请求数据传输对象
    /// </summary>
    public class SettingTeamWorkAreaInput
    {
        /// <summary>
        /// 工区编码
        /// </summary>
        public Guid WorkAreaId { get; set; }
        
        /// <summary>
        /// 班组编码列表
        /// </summary>
        public List<Guid> TeamIds { get; set; }
    }
}
