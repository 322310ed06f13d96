/*
 * Runs the plug-in's requests end to end against the in-memory back end. It fills the product and
 * template tables, then lists the products and sets a version on the checked ones. Next it copies
 * the open-fund templates into index files of P001, changes one and deletes the other. Finally it
 * reads the rest back into models whose labels come from SettleArgContext. Each step reads what
 * the one before it wrote, so the order of the calls matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Model;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Model;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Example
{
    public class Program
    {
        public static void Main()
        {
            // The stand-in back end, filled as the back office would have it.
            SettleBackEnd backEnd = new SettleBackEnd();
            // The version column is not returned by the product query; it is kept here so the
            // version call has something to overwrite.
            backEnd.Products.Add(new Dictionary<string, object> { ["prodta_no"] = "P001", ["ta_name"] = "Growth Fund TA", ["settlefile_type"] = '1', ["version"] = "V1" });
            backEnd.Products.Add(new Dictionary<string, object> { ["prodta_no"] = "P002", ["ta_name"] = "Bond Fund TA", ["settlefile_type"] = '2', ["version"] = "V1" });
            // Two templates have exchfile_type A: a main file (childfile_flag '0') and a child
            // file ('1'). The B template is left out by the query below.
            backEnd.IndexTemps.Add(new Dictionary<string, object> { ["exchfile_type"] = 'A', ["settlefile_type"] = '1', ["childfile_flag"] = '0', ["filename"] = "OFI_INDEX.TXT", ["file_script"] = "", ["file_type"] = 1, ["version"] = "V2" });
            backEnd.IndexTemps.Add(new Dictionary<string, object> { ["exchfile_type"] = 'A', ["settlefile_type"] = '1', ["childfile_flag"] = '1', ["filename"] = "OFD_01.TXT", ["file_script"] = "", ["file_type"] = 2, ["version"] = "V2" });
            backEnd.IndexTemps.Add(new Dictionary<string, object> { ["exchfile_type"] = 'B', ["settlefile_type"] = '2', ["childfile_flag"] = '0', ["filename"] = "BOND.DBF", ["file_script"] = "", ["file_type"] = 1, ["version"] = "V2" });

            // As the program that loads the plug-in does.
            SettleArgContext.ExchfileTypeModels = new List<FileTypeModel> { new FileTypeModel { Key = 'A', Value = "Open fund" }, new FileTypeModel { Key = 'B', Value = "Bond" } };
            // These lists must be set before any label is read; while a list is null, the models
            // show the raw code instead (see ModelTests).
            SettleArgContext.SettlefileTypeModels = new List<FileTypeModel> { new FileTypeModel { Key = '1', Value = "Daily" }, new FileTypeModel { Key = '2', Value = "Monthly" } };

            // No product number is given, so every product comes back; each one is checked so that
            // all of them get the new version.
            List<ProdExchArg> products = new ProdExchArgQueryRequest().Send(backEnd).ProdExchArgInfos
                .Select(i => new ProdExchArg { ProdtaNo = i.ProdtaNo, ProdtaName = i.ProdtaName, SettlefileType = i.SettlefileType, IsChecked = true }).ToList();
            Console.WriteLine("Products (318001):");
            products.ForEach(p => Console.WriteLine($"  [{(p.IsChecked ? "x" : " ")}] {p.ProdtaNo} {p.ProdtaName} settlefile_type {p.SettlefileType}"));

            string checkedNos = string.Join(",", products.Where(p => p.IsChecked).Select(p => p.ProdtaNo));
            // Here checkedNos is "P001,P002" and both products exist, so the count is 2.
            int count = new ProdSetVersionRequest { ProdtasNo = checkedNos, Version = "V2", UpDateDate = 20261211 }.Send(backEnd).Conut;
            Console.WriteLine($"Version V2 set on {checkedNos} (576861): {count} products changed");

            List<ProdIndexTempInfo> temps = new ProdIndexTempQueryRequest { ExchfileType = 'A' }.Send(backEnd).ProdIndexTempInfos;
            Console.WriteLine("Templates of exchfile_type A (318002):");
            temps.ForEach(t => Console.WriteLine($"  {t.FileName} settlefile_type {t.SettlefileType} childfile_flag {t.ChildfileFlag} file_type {t.FileType}"));

            foreach (ProdIndexTempInfo temp in temps)
            {
                new ArgIndexFileSetRequest { ActionIn = 1, ProdtaNo = "P001", ExchfileType = temp.ExchfileType, SettlefileType = temp.SettlefileType, ChildfileFlag = temp.ChildfileFlag, SettBatchNo = 1, FileName = temp.FileName, FileScript = temp.FileScript, FileType = temp.FileType, Version = temp.Version }.Send(backEnd);
            }
            // Action 2 finds the file by its key fields, P001/A/1/0/batch 1, which is
            // OFI_INDEX.TXT, and replaces its name, script, type and version; these key fields
            // must match a file added above.
            new ArgIndexFileSetRequest { ActionIn = 2, ProdtaNo = "P001", ExchfileType = 'A', SettlefileType = '1', ChildfileFlag = '0', SettBatchNo = 1, FileName = "OFI_INDEX_P001.TXT", FileType = 1, Version = "V3" }.Send(backEnd);
            // Action 3 deletes by the same key; childfile_flag '1' picks OFD_01.TXT.
            new ArgIndexFileSetRequest { ActionIn = 3, ProdtaNo = "P001", ExchfileType = 'A', SettlefileType = '1', ChildfileFlag = '1', SettBatchNo = 1 }.Send(backEnd);
            Console.WriteLine($"Index files of P001 (576851): {temps.Count} added from the templates, OFI_INDEX.TXT changed, OFD_01.TXT deleted");

            // products[0] is P001 because the query keeps the order in which the products were
            // added.
            ProdTaModel prodTa = new ProdTaModel { ProdtaNo = "P001", ProdtaName = products[0].ProdtaName };
            foreach (IndexFileInfo info in new ArgIndexFileInfoRequest { ProdtaNo = prodTa.ProdtaNo }.Send(backEnd).ArgIndexFileInfos)
            {
                prodTa.IndexFiles.Add(new ProdFileModel { ProdtaNo = info.ProdtaNo, ProdtaName = prodTa.ProdtaName, ChildfileFlag = info.ChildfileFlag, ExchfileType = info.ExchfileType, SettlefileType = info.SettlefileType, FileName = info.FileName, FileScript = info.FileScript, FileType = info.FileType, Version = info.Version, SettBatchNo = info.SettBatchNo });
            }
            Console.WriteLine($"Index files of {prodTa.ProdtaNo} {prodTa.ProdtaName} (576850):");
            foreach (ProdFileModel file in prodTa.IndexFiles)
            {
                // Only OFI_INDEX_P001.TXT V3 is left; its labels read Open fund and Daily, and
                // childfile_flag '0' shows as 否.
                Console.WriteLine($"  {file.FileName} {file.Version} exchfile {file.ExchfileTypeCN}, settlefile {file.SettlefileTypeCN}, child file {file.ChildfileFlagCN}, batch {file.SettBatchNo}");
            }
        }
    }
}
