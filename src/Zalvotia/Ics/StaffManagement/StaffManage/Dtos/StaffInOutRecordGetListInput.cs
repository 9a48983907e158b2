using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员进出记录 查询请求数据传输对象
    /// </summary>
    [Serializable]
    public class StaffInOutRecordGetListInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 人员编码
        /// </summary>
        [DisplayName("StaffInOutRecordStaffInfoId")]
        public Guid? StaffInfoId { get; set; }
        
        /// <summary>
        /// 进出类型
        /// </summary>
        [DisplayName("StaffInOutRecordInOutType")]
        public InOutType? InOutType { get; set; }
    }
}
