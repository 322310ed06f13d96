/*
 * Plain record of one index-file entry as ArgIndexFileInfoResponse reads it, with no change
 * notices. Its fields match ProdFileModel's, without the TA name and display labels.
 */
using System;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model
{
    public class IndexFileInfo
    {
        public string ProdtaNo { get; set; }

        public char ChildfileFlag { get; set; }

        public char ExchfileType { get; set; }

        public char SettlefileType { get; set; }

        public string FileName { get; set; }

        public string FileScript { get; set; }

        public int FileType { get; set; }

        public string Version { get; set; }

        public int SettBatchNo { get; set; }
    }
}
