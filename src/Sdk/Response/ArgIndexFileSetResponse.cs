/*
 * Reply type for ArgIndexFileSetRequest. Both Parser overloads have empty bodies, so it exposes no
 * data from the reply.
 */
using HSUCF.Communication;
using PELVORIO.Wpf.Core.Sdk;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Response
{
    public class ArgIndexFileSetResponse : IResponse
    {
        public ArgIndexFileSetResponse ()
        {

        }

        public void Parser(dynamic info)
        {
            
        }

        public void Parser(IT2UnPacker unpacker)
        {
           
        }
    }
}
