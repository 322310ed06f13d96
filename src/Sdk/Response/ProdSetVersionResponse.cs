/*
 * Reads one count from the reply to ProdSetVersionRequest into Conut, which stays 0 until a reply
 * is parsed.
 */
using HSUCF.Communication;
using PELVORIO.Wpf.Core.Sdk;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response
{
    public class ProdSetVersionResponse : IResponse
    {
        public ProdSetVersionResponse()
        {
            Conut = 0;
        }

        public int Conut { get; private set; }

        public void Parser(dynamic info)
        {
            
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // A later Parser call overwrites the earlier count rather than adding to it.
            Conut = unpacker.GetInt(Field.COUNT);
        }
    }
}
