/*
 * A response fills itself from an answer, taking one row per Parser call.
 */
using HSUCF.Communication;

namespace PELVORIO.Wpf.Core.Sdk
{
    public interface IResponse
    {
        void Parser(dynamic info);

        void Parser(IT2UnPacker unpacker);
    }
}
