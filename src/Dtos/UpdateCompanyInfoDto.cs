using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 参建单位信息管理 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateCompanyInfoDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("CompanyInfoName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("CompanyInfoRemark")]
        public string Remark { get; set; }
    }
}
