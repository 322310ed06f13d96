/*
 * Code-to-label lists shared by every model; the host sets them, and while one is null, labels
 * show the raw code.
 */
using System.Collections.Generic;
using PELVORIO.Plugins.SettleUfpArg.HT.Model;

namespace PELVORIO.Plugins.SettleUfpArg.HT
{
    public static class SettleArgContext
    {
        public static List<FileTypeModel> ExchfileTypeModels { get; set; }

        public static List<FileTypeModel> SettlefileTypeModels { get; set; }
    }
}
