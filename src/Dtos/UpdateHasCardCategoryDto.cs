using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 证件类型 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateHasCardCategoryDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("HasCardCategoryName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("HasCardCategoryNo")]
        public string No { get; set; }
    }
}
