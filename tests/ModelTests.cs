/*
 * Checks that file models turn type codes into labels from SettleArgContext, falling back to the
 * code itself, and that setters raise PropertyChanged.
 */
using System.Collections.Generic;
using PELVORIO.Plugins.SettleUfpArg.HT.Model;
using Xunit;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ModelsShowLabelsAndRaisePropertyChanged()
        {
            ProdFileModel file = new ProdFileModel();
            List<string> changed = new List<string>();
            file.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // SettleArgContext is static, so these lists stay set for any later code in the same
            // process. A null list and a missing key ('3') both give the code itself.
            SettleArgContext.ExchfileTypeModels = null;
            SettleArgContext.SettlefileTypeModels = new List<FileTypeModel> { new FileTypeModel { Key = '1', Value = "估值表" } };
            file.ExchfileType = '2';
            file.SettlefileType = '3';
            Assert.Equal("2", file.ExchfileTypeCN);
            Assert.Equal("3", file.SettlefileTypeCN);

            SettleArgContext.ExchfileTypeModels = new List<FileTypeModel> { new FileTypeModel { Key = '2', Value = "深交所" } };
            file.ExchfileType = '2';
            file.SettlefileType = '1';
            Assert.Equal("深交所", file.ExchfileTypeCN);
            Assert.Equal("估值表", file.SettlefileTypeCN);

            file.ChildfileFlag = '1';
            Assert.Equal("是", file.ChildfileFlagCN);
            file.ChildfileFlag = '0';
            Assert.Equal("否", file.ChildfileFlagCN);
            file.FileName = "index.txt";
            // The set drops repeated names; setting a code is expected to raise its CN label name,
            // not the code's own name.
            Assert.Equal(new[] { "ExchfileTypeCN", "SettlefileTypeCN", "ChildfileFlagCN", "FileName" }, new HashSet<string>(changed));

            ProdExchArg arg = new ProdExchArg();
            string raised = null;
            arg.PropertyChanged += (sender, e) => raised = e.PropertyName;
            arg.IsChecked = true;
            Assert.Equal("IsChecked", raised);
        }
    }
}
