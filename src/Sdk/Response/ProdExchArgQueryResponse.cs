/*
 * Collects product exchange arguments from replies to ProdExchArgQueryRequest, appending one
 * ProdExchArgInfo per Parser call on an unpacker.
 */
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model;
using PELVORIO.Wpf.Core.Sdk;
using System.Collections.Generic;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response
{
    public class ProdExchArgQueryResponse : IResponse
    {
        public ProdExchArgQueryResponse()
        {
            ProdExchArgInfos = new List<ProdExchArgInfo>();
        }

        public List<ProdExchArgInfo> ProdExchArgInfos { get; private set; }

        public void Parser(dynamic info)
        {
            
        }

        public void Parser(IT2UnPacker unpacker)
        {
            var item = new ProdExchArgInfo();
            // ProdtaName is read from the TA_NAME key.
            item.ProdtaNo = unpacker.GetStr(Field.PRODTA_NO);
            item.ProdtaName = unpacker.GetStr(Field.TA_NAME);
            // The two strings use the unpacker's own default when absent, while a missing
            // settle-file type becomes a space rather than '\0'.
            item.SettlefileType = unpacker.GetChar(Field.SETTLEFILE_TYPE, ' ');

            this.ProdExchArgInfos.Add(item);
        }
    }
}
