using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员信息导入 请求数据传输对象
    /// </summary>
    [Serializable]
    public class ImportStaffInfosDto
    {
        /// <summary>
        /// 导入的人员信息行
        /// </summary>
        public List<ImportStaffInfoDto> StaffInfos { get; set; }
    }
}
