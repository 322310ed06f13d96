/*
 * Groups a product TA with its index files. The collection is created in the constructor and, with
 * a private setter, is never replaced, so bindings keep tracking the same instance.
 */
using System.Collections.ObjectModel;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Model
{
    public class ProdTaModel
    {
        public ProdTaModel () {
            IndexFiles = new ObservableCollection<ProdFileModel>();
        }

        public string ProdtaNo { get; set; }

        public string ProdtaName { get; set; }

        public ObservableCollection<ProdFileModel> IndexFiles { get; private set; }
    }
}
