/*
 * One entry or exit of a staff, as StaffInfoId, InOutType and InOutTime, plus FullAuditedEntity's
 * audit and soft-delete fields.
 */
using System;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.StaffManage
{
    /// <summary>
    /// 人员进出记录
    /// </summary>
    public class StaffInOutRecord : FullAuditedEntity
    {
        public Guid StaffInfoId { get; set; }

        public InOutType InOutType { get; set; }

        public DateTime InOutTime { get; set; }
    }
}
