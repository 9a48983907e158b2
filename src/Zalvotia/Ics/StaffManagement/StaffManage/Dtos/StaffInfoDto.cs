using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员信息管理 数据传输
    /// </summary>
    [Serializable]
    public class StaffInfoDto : FullAuditedEntityDto<Guid>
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
        /// 部门编码
        /// </summary>
        public Guid? DepartmentInfoId { get; set; }
        
        /// <summary>
        /// 班组编码
        /// </summary>
        public Guid? TeamInfoId { get; set; }
        
        /// <summary>
        /// 证件类型编码
        /// </summary>
        public Guid? HasCardCategoryId { get; set; }
    }
}
