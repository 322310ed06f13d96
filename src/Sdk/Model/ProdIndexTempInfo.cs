/*
 * Plain record of one index-file template row from ProdIndexTempQueryResponse. Unlike
 * IndexFileInfo, it carries no product number and no settle batch number.
 */
using System;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model
{
    public class ProdIndexTempInfo
    {
        public char ExchfileType { get; set; }

        public char SettlefileType { get; set; }

        public char ChildfileFlag { get; set; }

        public string FileName { get; set; }

        public string FileScript { get; set; }

        public int FileType { get; set; }

        public string Version { get; set; }
    }
}
