/*
 * Plain record filled by ProdExchArgQueryResponse, matching ProdExchArg's fields without the
 * selection flag.
 */
namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model
{
    public class ProdExchArgInfo
    {
        public string ProdtaNo { get; set; }

        public string ProdtaName { get; set; }

        public char SettlefileType { get; set; }
    }
}
