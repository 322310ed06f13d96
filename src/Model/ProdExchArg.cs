/*
 * Holds one product's TA number, name and settle-file type as a selectable row. Only IsChecked
 * raises a change notice, so checkbox bindings update, while the other fields are set without
 * notifying.
 */
using PELVORIO.Plugins.SettleDomain.Model;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Model
{
    public class ProdExchArg : BaseNotifyPropertyChanged
    {
        private bool isChecked;

        public string ProdtaNo { get; set; }

        public string ProdtaName { get; set; }

        public char SettlefileType { get; set; }

        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
    }
}
