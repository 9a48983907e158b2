using System;
using Zalvotia.Ics.StaffManagement.Dto;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员信息导入行 数据传输
    /// </summary>
    [Serializable]
    public class ImportStaffInfoDto : ImportBaseDto
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCardNo { get; set; }
        
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentInfoName { get; set; }
        
        /// <summary>
        /// 班组名称
        /// </summary>
        public string TeamInfoName { get; set; }
        
        /// <summary>
        /// 证件类型名称
        /// </summary>
        public string HasCardCategoryName { get; set; }
    }
}
