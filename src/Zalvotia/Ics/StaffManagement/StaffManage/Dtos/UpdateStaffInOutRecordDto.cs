using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员进出记录 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateStaffInOutRecordDto
    {
        /// <summary>
        /// 人员编码
        /// </summary>
        [DisplayName("StaffInOutRecordStaffInfoId")]
        public Guid StaffInfoId { get; set; }
        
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
