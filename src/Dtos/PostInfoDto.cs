using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 岗位信息管理 数据传输
    /// </summary>
    [Serializable]
    public class PostInfoDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 人员类型编码
        /// </summary>
        public Guid StaffCategoryId { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 编码
        /// </summary>
        public string No { get; set; }
    }
}
