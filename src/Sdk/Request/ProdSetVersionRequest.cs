/*
 * Sets a version for products under function number 576861. It sends the version text, an update
 * date and the product numbers as a single string, and ProdSetVersionResponse reads back one
 * count.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response;
using PELVORIO.Plugins.SettleDomain.Sdk.Request;
using PELVORIO.Wpf.Core.Sdk;
using System;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request
{
    public class ProdSetVersionRequest : BusinessRequest<ProdSetVersionResponse>
    {
        public string Version { get; set; }

        public string ProdtasNo { get; set; }

        public int UpDateDate { get; set; }

        public override int FunctionNo
        {
            get
            {
                return 576861;
            }
        }

        protected override void AddParams(IT2Packer packer)
        {
            packer.AddField(Field.UPDATE_DATE, HSFPubDic.HsFieldType.Char_Int, UpDateDate);
            // ProdtasNo travels under the generic STR_VALUE key, so all the product numbers must
            // fit in that one string.
            packer.AddField(Field.STR_VALUE, HSFPubDic.HsFieldType.Char_String, ProdtasNo);
            packer.AddField(Field.VERSION, HSFPubDic.HsFieldType.Char_String, Version);
        }
    }
}
