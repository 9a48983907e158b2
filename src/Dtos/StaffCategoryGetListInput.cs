using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 人员类型 查询请求数据传输对象
    /// </summary>
    [Serializable]
    public class StaffCategoryGetListInput : PagedAndSortedResultRequestDto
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
