using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.StaffManagement.StaffManage.Dtos
{
    /// <summary>
    /// 人员信息列表 数据传输
    /// </summary>
    [Serializable]
    public class StaffInfoListResultDto : ListResultDto<StaffInfoDto>
    {
        public StaffInfoListResultDto()
        {
        }

        /// <summary>
        /// Passes the items to the base unchanged. TeamInfoAppService builds this from mapped
        /// staff.
        /// </summary>
        public StaffInfoListResultDto(IReadOnlyList<StaffInfoDto> items)
            : base(items)
        {
        }
    }
}
