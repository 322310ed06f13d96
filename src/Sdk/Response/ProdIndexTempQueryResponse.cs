/*
 * Collects index-file template rows from replies to ProdIndexTempQueryRequest, appending one
 * ProdIndexTempInfo per Parser call on an unpacker.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model;
using PELVORIO.Wpf.Core.Sdk;
using System;
using System.Collections.Generic;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response
{
    public class ProdIndexTempQueryResponse : IResponse
    {
        public ProdIndexTempQueryResponse()
        {
            ProdIndexTempInfos = new List<ProdIndexTempInfo>();
        }

        public List<ProdIndexTempInfo> ProdIndexTempInfos { get; private set; }

        public void Parser(dynamic info)
        {
            
        }

        public void Parser(IT2UnPacker unpacker)
        {
            ProdIndexTempInfo item = new ProdIndexTempInfo();

            // A missing child-file flag defaults to '1', the value ProdFileModel.ChildfileFlag
            // shows as the yes label. The other chars and strings use the unpacker's own defaults,
            // and FileType falls back to 0.
            item.ChildfileFlag = unpacker.GetChar(Field.CHILDFILE_FLAG, '1');
            item.ExchfileType = unpacker.GetChar(Field.EXCHFILE_TYPE);
            item.SettlefileType = unpacker.GetChar(Field.SETTLEFILE_TYPE);
            item.FileName = unpacker.GetStr(Field.FILENAME);
            item.FileScript = unpacker.GetStr(Field.FILE_SCRIPT);
            item.FileType = unpacker.GetInt(Field.FILE_TYPE, 0);
            item.Version = unpacker.GetStr(Field.VERSION);

            ProdIndexTempInfos.Add(item);
        }
    }
}
