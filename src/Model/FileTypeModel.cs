/*
 * Pairs a one-character type code with the label shown for it.
 */
namespace PELVORIO.Plugins.SettleUfpArg.HT.Model
{
    public class FileTypeModel
    {
        public char Key { get; set; }

        public string Value { get; set; }
    }
}
