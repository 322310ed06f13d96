/*
 * Runs one T2 call: a subclass names the function and packs its fields, Send passes them to the
 * connection, and the answer's rows are handed in order to a new response's Parser.
 */
using HSUCF.Communication;
using PELVORIO.Wpf.Core.Sdk;

namespace PELVORIO.Plugins.SettleDomain.Sdk.Request
{
    public abstract class BusinessRequest<TResponse> where TResponse : IResponse, new()
    {
        public abstract int FunctionNo { get; }

        protected abstract void AddParams(IT2Packer packer);

        public TResponse Send(IT2Connection connection)
        {
            IT2Packer packer = new T2Packer();
            AddParams(packer);
            IT2UnPacker unpacker = connection.Send(FunctionNo, packer);

            TResponse response = new TResponse();
            // Next comes before each read, so an answer with no rows leaves the response
            // untouched.
            while (unpacker.Next())
            {
                response.Parser(unpacker);
            }
            return response;
        }
    }
}
