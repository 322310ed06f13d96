// Stand-in for Hundsun's T2 SDK, which can't be had here: the field types a packer knows.
namespace HSUCF.Communication
{
    public static class HSFPubDic
    {
        public enum HsFieldType
        {
            Char_Char,
            Char_Int,
            Char_String
        }
    }
}
