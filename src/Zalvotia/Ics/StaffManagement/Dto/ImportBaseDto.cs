/*
 * Base for imported spreadsheet rows, holding the source row index and any import error.
 */
namespace Zalvotia.Ics.StaffManagement.Dto
{
    public class ImportBaseDto
    {
        /// <summary>
        /// Excel行索引
        /// </summary>
        public int ExcelRowIndex { get; set; }
        
        /// <summary>
        /// 执行导入时的错误信息
        /// </summary>
        public string Exception { get; set; }

        public bool CanBeImported()
        {
            // Null and empty both count as no error.
            return string.IsNullOrEmpty(Exception);
        }
    }
}
