/*
 * Query request for index-file templates under function number 318_002, filtered by ActionIn and
 * the exchange-file and settle-file type codes. ProdIndexTempQueryResponse collects the rows as
 * ProdIndexTempInfo items.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response;
using PELVORIO.Plugins.SettleDomain.Sdk.Request;
using PELVORIO.Wpf.Core.Sdk;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request
{
    public class ProdIndexTempQueryRequest : BusinessRequest<ProdIndexTempQueryResponse>
    {
        public int ActionIn { get; set; }

        public char ExchfileType { get; set; }

        public char SettlefileType { get; set; }

        public override int FunctionNo
        {
            get
            {
                return 318_002;
            }
        }

        protected override void AddParams(IT2Packer packer)
        {
            // All three fields are always packed, so a type code left unset is sent as '\0' rather
            // than left out.
            packer.AddField(Field.ACTION_IN, HSFPubDic.HsFieldType.Char_Int, ActionIn);
            packer.AddField(Field.EXCHFILE_TYPE, HSFPubDic.HsFieldType.Char_Char, ExchfileType);
            packer.AddField(Field.SETTLEFILE_TYPE, HSFPubDic.HsFieldType.Char_Char, SettlefileType);
        }
    }
}
