using System;
using System.ComponentModel;
using Zalvotia.Ics.StaffManagement.Constants;

namespace Zalvotia.Ics.StaffManagement.BaseInfo.Dtos
{
    /// <summary>
    /// 工区信息管理 创建请求数据传输对象
    /// </summary>
    [Serializable]
    public class CreateWorkAreaDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DisplayName("WorkAreaName")]
        public string Name { get; set; }
        
        /// <summary>
        /// 工长编码
        /// </summary>
        [DisplayName("WorkAreaPicId")]
        public Guid? PicId { get; set; }
        
        /// <summary>
        /// 工长名称
        /// </summary>
        [DisplayName("WorkAreaPicName")]
        public string PicName { get; set; }
        
        /// <summary>
        /// 工长电话
        /// </summary>
        [DisplayName("WorkAreaPicPhone")]
        public string PicPhone { get; set; }
        
        /// <summary>
        /// 安全员
        /// </summary>
        [DisplayName("WorkAreaSafetyerName")]
        public string SafetyerName { get; set; }
        
        /// <summary>
        /// 安全员电话
        /// </summary>
        [DisplayName("WorkAreaSafetyerPhone")]
        public string SafetyerPhone { get; set; }
    }
}
