using System;

namespace Zalvotia.Ics.StaffManagement.FileManage
{
    /// <summary>
    /// 文件信息
    /// </summary>
    [Serializable]
    public class FileInfoModel
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] Content { get; set; }
    }
}
