using System;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员进出记录 数据传输
    /// </summary>
    [Serializable]
    public class StaffInOutRecordDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 人员编码
        /// </summary>
        public Guid StaffInfoId { get; set; }
        
        /// <summary>
        /// 进出类型
        /// </summary>
        public InOutType InOutType { get; set; }
        
        /// <summary>
        /// 进出时间
        /// </summary>
        public DateTime InOutTime { get; set; }
    }
}
