/*
 * Query request for index-file entries. The base BusinessRequest is tagged with function number
 * 576850, and AddParams packs the five filter properties. ArgIndexFileInfoResponse turns the
 * replies into IndexFileInfo items.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response;
using PELVORIO.Plugins.SettleDomain.Sdk.Request;
using PELVORIO.Wpf.Core.Sdk;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request
{
    public class ArgIndexFileInfoRequest : BusinessRequest<ArgIndexFileInfoResponse>
    {
        public override int FunctionNo
        {
            get
            {
                return 576850;
            }
        }

        public int ActionIn { get; set; }

        public string ProdtaNo { get; set; }

        public char ChildFileFlag { get; set; }

        public char ExchfileType { get; set; }

        public int SettBatchNo { get; set; }

        protected override void AddParams(IT2Packer packer)
        {
            // Every property is sent even when left at its default, so an unset char goes out as
            // '\0' and an unset int as 0. SettlefileType is not among the fields sent here.
            packer.AddField(Field.ACTION_IN, HSFPubDic.HsFieldType.Char_Int, ActionIn);
            packer.AddField(Field.PRODTA_NO, HSFPubDic.HsFieldType.Char_String, ProdtaNo);
            packer.AddField(Field.CHILDFILE_FLAG, HSFPubDic.HsFieldType.Char_Char, ChildFileFlag);
            packer.AddField(Field.EXCHFILE_TYPE, HSFPubDic.HsFieldType.Char_Char, ExchfileType);
            packer.AddField(Field.SETT_BATCH_NO, HSFPubDic.HsFieldType.Char_Int, SettBatchNo);
        }
    }
}
