using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 学历信息管理 更新请求数据传输对象
    /// </summary>
    [Serializable]
    public class UpdateEducationDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("EducationName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("EducationNo")]
        public string No { get; set; }
    }
}
