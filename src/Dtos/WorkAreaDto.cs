using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 工区信息管理 数据传输
    /// </summary>
    [Serializable]
    public class WorkAreaDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 工长编码
        /// </summary>
        public Guid? PicId { get; set; }
        
        /// <summary>
        /// 工长名称
        /// </summary>
        public string PicName { get; set; }
        
        /// <summary>
        /// 工长电话
        /// </summary>
        public string PicPhone { get; set; }
        
        /// <summary>
        /// 安全员
        /// </summary>
        public string SafetyerName { get; set; }
        
        /// <summary>
        /// 安全员电话
        /// </summary>
        public string SafetyerPhone { get; set; }
        
        /// <summary>
        /// 挂靠班组数
        /// </summary>
        public int TeamCount { get; set; }
    }
}
