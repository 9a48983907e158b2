using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 部门类型 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateDepartmentCategoryDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("DepartmentCategoryName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("DepartmentCategoryNo")]
        public string No { get; set; }
    }
}
