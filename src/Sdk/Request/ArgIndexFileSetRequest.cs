/*
 * Write request carrying one full index-file entry under function number 576851. Its properties
 * are IndexFileInfo's fields plus ActionIn, and AddParams packs all ten of them. The paired
 * ArgIndexFileSetResponse reads nothing, so no data from the reply comes back through it.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response;
using PELVORIO.Plugins.SettleDomain.Sdk.Request;
using PELVORIO.Wpf.Core.Sdk;
using System;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request
{
    public class ArgIndexFileSetRequest : BusinessRequest<ArgIndexFileSetResponse>
    {
        public override int FunctionNo
        {
            get
            {
                return 576851;
            }
        }

        public string ProdtaNo { get; set; }

        public char ChildfileFlag { get; set; }

        public char ExchfileType { get; set; }

        public char SettlefileType { get; set; }

        public int SettBatchNo { get; set; }

        public string FileName { get; set; }

        public string FileScript { get; set; }

        public int FileType { get; set; }

        public string Version { get; set; }

        public int ActionIn { get; set; }


        protected override void AddParams(IT2Packer packer)
        {
            // Fields are added in a different order from the property list; each one is identified
            // by its Field key. Char and int properties left unset go out as '\0' and 0.
            packer.AddField(Field.PRODTA_NO, HSFPubDic.HsFieldType.Char_String, ProdtaNo);
            packer.AddField(Field.SETTLEFILE_TYPE, HSFPubDic.HsFieldType.Char_Char, SettlefileType);
            packer.AddField(Field.EXCHFILE_TYPE, HSFPubDic.HsFieldType.Char_Char, ExchfileType);
            packer.AddField(Field.CHILDFILE_FLAG, HSFPubDic.HsFieldType.Char_Char, ChildfileFlag);
            packer.AddField(Field.FILENAME, HSFPubDic.HsFieldType.Char_String, FileName);
            packer.AddField(Field.VERSION, HSFPubDic.HsFieldType.Char_String, Version);
            packer.AddField(Field.FILE_SCRIPT, HSFPubDic.HsFieldType.Char_String, FileScript);
            // FileType, ActionIn and SettBatchNo are the integer fields; the rest go as chars or
            // strings.
            packer.AddField(Field.FILE_TYPE, HSFPubDic.HsFieldType.Char_Int,FileType);
            packer.AddField(Field.ACTION_IN, HSFPubDic.HsFieldType.Char_Int, ActionIn);
            packer.AddField(Field.SETT_BATCH_NO, HSFPubDic.HsFieldType.Char_Int, SettBatchNo);
        }
    }
}
