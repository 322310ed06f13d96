// Stand-in for Hundsun's T2 SDK, which can't be had here: packs the fields of a request.
namespace HSUCF.Communication
{
    public interface IT2Packer
    {
        void AddField(string name, HSFPubDic.HsFieldType type, object value);
    }
}
