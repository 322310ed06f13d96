/*
 * Drives each request through a fresh in-memory back end holding products P01 and P02 and one
 * template each for exchfile types A and B, and checks the rows each function answers.
 */
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;
using PELVORIO.Plugins.SettleUfpArg.HT.Sdk.Request;
using Xunit;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Tests
{
    public class RequestTests
    {
        private readonly SettleBackEnd backEnd = new SettleBackEnd();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from these same tables.
        /// </summary>
        public RequestTests()
        {
            foreach (string prodtaNo in new[] { "P01", "P02" })
            {
                backEnd.Products.Add(new Dictionary<string, object> { ["prodta_no"] = prodtaNo, ["ta_name"] = "TA " + prodtaNo, ["settlefile_type"] = '1', ["version"] = "" });
            }
            foreach (char exchfileType in new[] { 'A', 'B' })
            {
                backEnd.IndexTemps.Add(new Dictionary<string, object> { ["exchfile_type"] = exchfileType, ["settlefile_type"] = '1', ["childfile_flag"] = '0', ["filename"] = "index" + exchfileType, ["file_script"] = "", ["file_type"] = 2, ["version"] = "V1" });
            }
        }

        [Fact]
        public void ProductQueryAnswersAllOrTheOneAsked()
        {
            // With no product number given, every product comes back in the order it was added.
            Assert.Equal(new[] { "P01", "P02" }, new ProdExchArgQueryRequest().Send(backEnd).ProdExchArgInfos.Select(i => i.ProdtaNo));

            var info = Assert.Single(new ProdExchArgQueryRequest { TaNo = "P02" }.Send(backEnd).ProdExchArgInfos);
            Assert.Equal("TA P02", info.ProdtaName);
            Assert.Equal('1', info.SettlefileType);
        }

        [Fact]
        public void TemplateQueryFiltersByExchfileType()
        {
            // Filtering by exchfile_type B alone leaves one of the two templates.
            var temp = Assert.Single(new ProdIndexTempQueryRequest { ExchfileType = 'B' }.Send(backEnd).ProdIndexTempInfos);
            Assert.Equal("indexB", temp.FileName);
            Assert.Equal('0', temp.ChildfileFlag);
            Assert.Equal(2, temp.FileType);
        }

        [Fact]
        public void IndexFilesAreAddedChangedAndDeleted()
        {
            foreach (char exchfileType in new[] { 'A', 'B' })
            {
                new ArgIndexFileSetRequest { ActionIn = 1, ProdtaNo = "P01", ExchfileType = exchfileType, SettlefileType = '1', ChildfileFlag = '0', SettBatchNo = 1, FileName = "f" + exchfileType, FileType = 2, Version = "V1" }.Send(backEnd);
            }
            // Action 2 finds the A file by its key (product, exchange type, settle type, child
            // flag, batch) and replaces its name, type and version.
            new ArgIndexFileSetRequest { ActionIn = 2, ProdtaNo = "P01", ExchfileType = 'A', SettlefileType = '1', ChildfileFlag = '0', SettBatchNo = 1, FileName = "changed", FileType = 3, Version = "V2" }.Send(backEnd);
            // Action 3 deletes the B file by the same key, so only the A file should remain.
            new ArgIndexFileSetRequest { ActionIn = 3, ProdtaNo = "P01", ExchfileType = 'B', SettlefileType = '1', ChildfileFlag = '0', SettBatchNo = 1 }.Send(backEnd);

            var file = Assert.Single(new ArgIndexFileInfoRequest { ProdtaNo = "P01" }.Send(backEnd).ArgIndexFileInfos);
            // The key fields survive the change; only the non-key fields were replaced.
            Assert.Equal(("P01", 'A', '1', '0', 1), (file.ProdtaNo, file.ExchfileType, file.SettlefileType, file.ChildfileFlag, file.SettBatchNo));
            Assert.Equal(("changed", 3, "V2"), (file.FileName, file.FileType, file.Version));
            // The files belong to P01 alone, so P02 has none.
            Assert.Empty(new ArgIndexFileInfoRequest { ProdtaNo = "P02" }.Send(backEnd).ArgIndexFileInfos);
        }

        [Fact]
        public void SetVersionCountsTheProductsChanged()
        {
            // P09 is not a product, so only two of the three numbers listed are counted.
            Assert.Equal(2, new ProdSetVersionRequest { ProdtasNo = "P01,P02,P09", Version = "V3", UpDateDate = 20261211 }.Send(backEnd).Conut);
        }
    }
}
