using System;
using System.Collections.Generic;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 批量创建人员进出记录 请求数据传输对象
    /// </summary>
    [Serializable]
    public class CreateInOutRecordsDto
    {
        /// <summary>
        /// 人员编码列表
        /// </summary>
        [DisplayName("StaffInOutRecordStaffInfoIds")]
        public List<Guid> StaffInfoIds { get; set; }
        
        /// <summary>
        /// 进出类型
        /// </summary>
        [DisplayName("StaffInOutRecordInOutType")]
        public InOutType InOutType { get; set; }
        
        /// <summary>
        /// 进出时间
        /// </summary>
        [DisplayName("StaffInOutRecordInOutTime")]
        public DateTime InOutTime { get; set; }
    }
}
