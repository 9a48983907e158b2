using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 人员类型 创建请求数据传输对象
    /// </summary>
    [Serializable]
    public class CreateStaffCategoryDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("StaffCategoryName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("StaffCategoryNo")]
        public string No { get; set; }
    }
}
