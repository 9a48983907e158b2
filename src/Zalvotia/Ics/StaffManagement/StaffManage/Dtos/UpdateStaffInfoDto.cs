using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员信息管理 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateStaffInfoDto
    {
        /// <summary>
        /// 姓名
        /// </summary>
        [DisplayName("StaffInfoName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 身份证号
        /// </summary>
        [DisplayName("StaffInfoIdCardNo")]
        public string IdCardNo { get; set; }
        
        /// <summary>
        /// 部门编码
        /// </summary>
        [DisplayName("StaffInfoDepartmentInfoId")]
        public Guid? DepartmentInfoId { get; set; }
        
        /// <summary>
        /// 班组编码
        /// </summary>
        [DisplayName("StaffInfoTeamInfoId")]
        public Guid? TeamInfoId { get; set; }
        
        /// <summary>
        /// 证件类型编码
        /// </summary>
        [DisplayName("StaffInfoHasCardCategoryId")]
        public Guid? HasCardCategoryId { get; set; }
    }
}
