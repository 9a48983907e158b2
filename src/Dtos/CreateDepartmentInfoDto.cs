using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 部门信息管理 创建请求数据传输对象
    /// </summary>
    [Serializable]
    public class CreateDepartmentInfoDto
    {
        /// <summary>
        /// 部门类型编码
        /// </summary>
        [DisplayName("DepartmentInfoDepartmentCategoryId")]
        public Guid DepartmentCategoryId { get; set; }
        
        /// <summary>
        /// 参建单位编码
        /// </summary>
        public Guid CompanyInfoId { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("DepartmentInfoName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 编码
        /// </summary>
        [DisplayName("DepartmentInfoNo")]
        public string No { get; set; }
    }
}
