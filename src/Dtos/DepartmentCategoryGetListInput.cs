using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 部门类型 查询请求数据传输对象
    /// </summary>
    [Serializable]
    public class DepartmentCategoryGetListInput : PagedAndSortedResultRequestDto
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
