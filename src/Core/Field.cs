/*
 * Holds the T2 field names that requests pack and responses read, so both sides use one spelling;
 * the back end's tables use the same names as keys.
 */
namespace PELVORIO.Wpf.Core.Sdk
{
    public static class Field
    {
        public const string ACTION_IN = "action_in";
        public const string PRODTA_NO = "prodta_no";
        public const string CHILDFILE_FLAG = "childfile_flag";
        public const string EXCHFILE_TYPE = "exchfile_type";
        public const string SETT_BATCH_NO = "sett_batch_no";
        public const string SETTLEFILE_TYPE = "settlefile_type";
        public const string FILENAME = "filename";
        public const string VERSION = "version";
        public const string FILE_SCRIPT = "file_script";
        public const string FILE_TYPE = "file_type";
        public const string VERSION_NO = "version_no";
        public const string UPDATE_DATE = "update_date";
        /// <summary>
        /// The back end reads this field in the version call as a comma-separated list of product
        /// numbers, such as "P001,P002".
        /// </summary>
        public const string STR_VALUE = "str_value";
        public const string TA_NAME = "ta_name";
        public const string COUNT = "count";
    }
}
