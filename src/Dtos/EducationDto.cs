using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 学历信息管理 数据传输
    /// </summary>
    [Serializable]
    public class EducationDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }
    }
}
