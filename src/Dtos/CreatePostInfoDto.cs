using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 岗位信息管理 创建请求数据传输对象
    /// </summary>
    [Serializable]
    public class CreatePostInfoDto
    {
        /// <summary>
        /// 人员类型编码
        /// </summary>
        [DisplayName("PostInfoStaffCategoryId")]
        public Guid StaffCategoryId { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("PostInfoName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 编码
        /// </summary>
        [DisplayName("PostInfoNo")]
        public string No { get; set; }
    }
}
