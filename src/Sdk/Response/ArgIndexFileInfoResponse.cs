/*
 * Collects index-file entries from replies to ArgIndexFileInfoRequest. Each Parser call on an
 * unpacker reads the current record into a new IndexFileInfo and appends it.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model;
using PELVORIO.Wpf.Core.Sdk;
using System;
using System.Collections.Generic;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response
{
    public class ArgIndexFileInfoResponse : IResponse
    {
        public ArgIndexFileInfoResponse()
        {
            // Created here and given a private setter, so callers always get a list, which is
            // empty when no record was parsed.
            ArgIndexFileInfos = new List<IndexFileInfo>();
        }

        public List<IndexFileInfo> ArgIndexFileInfos { get; private set; }

        public void Parser(dynamic info)
        {
            
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // Missing fields take defaults instead of failing: strings become "", chars '\0' and
            // ints 0. So an absent SETT_BATCH_NO reads as batch 0.
            IndexFileInfo item = new IndexFileInfo();
            item.ProdtaNo = unpacker.GetStr(Field.PRODTA_NO, "");
            item.ChildfileFlag = unpacker.GetChar(Field.CHILDFILE_FLAG, new char());
            item.ExchfileType = unpacker.GetChar(Field.EXCHFILE_TYPE, new char());
            item.SettlefileType = unpacker.GetChar(Field.SETTLEFILE_TYPE, new char());
            item.FileName = unpacker.GetStr(Field.FILENAME, "");
            item.FileScript = unpacker.GetStr(Field.FILE_SCRIPT, "");
            item.FileType = unpacker.GetInt(Field.FILE_TYPE, 0);
            item.Version = unpacker.GetStr(Field.VERSION, "");
            item.SettBatchNo = unpacker.GetInt(Field.SETT_BATCH_NO, 0);

            ArgIndexFileInfos.Add(item);
        }
    }
}
