/*
 * Query request for product exchange arguments under function number 318_001, filtered by TA
 * number, version and ActionIn. ProdExchArgQueryResponse collects the answer as ProdExchArgInfo
 * items.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response;
using PELVORIO.Plugins.SettleDomain.Sdk.Request;
using PELVORIO.Wpf.Core.Sdk;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request
{
    public class ProdExchArgQueryRequest : BusinessRequest<ProdExchArgQueryResponse>
    {
        public string VersionNo { get; set; }

        public string TaNo { get; set; }

        public int ActionIn { get; set; }

        public override int FunctionNo
        {
            get
            {
                // The digit separator makes this the plain integer 318001.
                return 318_001;
            }
        }

        protected override void AddParams(IT2Packer packer)
        {
            // TaNo goes out under the PRODTA_NO field key.
            packer.AddField(Field.PRODTA_NO, HSFPubDic.HsFieldType.Char_String, TaNo);
            packer.AddField(Field.VERSION_NO, HSFPubDic.HsFieldType.Char_Int, VersionNo);
            packer.AddField(Field.ACTION_IN, HSFPubDic.HsFieldType.Char_Int, ActionIn);
        }
    }
}
