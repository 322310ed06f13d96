/*
 * Bindable view of one index-file entry for a product TA. Plain fields raise change notices when
 * set, and each of the three char codes also fills a read-only display text. ChildfileFlag maps to
 * a fixed Chinese yes/no label, and the two file-type codes look up their labels in the
 * SettleArgContext lookup lists. Labels are worked out only when a code is assigned, so a lookup
 * list filled later leaves existing labels unchanged until the code is set again.
 */
using System;
using System.Linq;
using PELVORIO.Plugins.SettleDomain.Model;

namespace PELVORIO.Plugins.SettleUfpArg.HT.Model
{
    public class ProdFileModel : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Every setter writes its backing field before any notice is raised, so handlers already
        /// read the new value.
        /// </summary>
        private string prodtaNo;
        private string prodtaName;
        private char childfileFlag;
        private string childfileFlagCN;
        private char exchfileType;
        private string exchfileTypeCN;
        private char settlefileType;
        private string settlefileTypeCN;
        private string fileName;
        private string fileScript;
        private int fileType;
        private string version;
        private int settBatchNo;


        public string ProdtaNo
        {
            get
            {
                return prodtaNo;
            }
            set
            {
                prodtaNo = value;
                OnPropertyChanged("ProdtaNo");
            }
        }
        public string ProdtaName
        {
            get
            {
                return prodtaName;
            }
            set
            {
                prodtaName = value;
                OnPropertyChanged("ProdtaName");
            }
        }
        public char ChildfileFlag
        {
            get
            {
                return childfileFlag;
            }
            set
            {
                childfileFlag = value;
                // Only the exact char '1' gives the yes label; any other value, including the
                // default '\0', gives the no label. The change notice is raised under
                // ChildfileFlagCN's name, through its setter.
                ChildfileFlagCN = value == '1' ? "是" : "否";
            }
        }
        public string ChildfileFlagCN
        {
            get
            {
                return childfileFlagCN;
            }
            // Private, so the label can only change through the ChildfileFlag setter and stays in
            // step with the code.
            private set
            {
                childfileFlagCN = value;
                OnPropertyChanged("ChildfileFlagCN");
            }
        }
        public char ExchfileType {
            get
            {
                return exchfileType;
            }
            set
            {
                exchfileType = value;
                // The label falls back to the code itself if the lookup list is null, has no entry
                // with this key, or that entry's Value is null. For example, 'A' with no match
                // shows "A".
                ExchfileTypeCN = SettleArgContext.ExchfileTypeModels?.FirstOrDefault(i => i.Key == value)?.Value ?? value.ToString();
            }
        }
        public string ExchfileTypeCN {
            get
            {
                return exchfileTypeCN;
            }
            private set
            {
                exchfileTypeCN = value;
                OnPropertyChanged("ExchfileTypeCN");
            }
        }
        public char SettlefileType
        {
            get
            {
                return settlefileType;
            }
            set
            {
                settlefileType = value;
                // Same lookup and fallback as ExchfileType, but against SettlefileTypeModels.
                SettlefileTypeCN = SettleArgContext.SettlefileTypeModels?.FirstOrDefault(i => i.Key == value)?.Value ?? value.ToString();
            }
        }
        public string SettlefileTypeCN
        {
            get
            {
                return settlefileTypeCN;
            }
            private set
            {
                settlefileTypeCN = value;
                OnPropertyChanged("SettlefileTypeCN");
            }
        }
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
                OnPropertyChanged("FileName");
            }
        }
        public string FileScript
        {
            get
            {
                return fileScript;
            }
            set
            {
                fileScript = value;
                OnPropertyChanged("FileScript");
            }
        }
        public int FileType
        {
            get
            {
                return fileType;
            }
            set
            {
                fileType = value;
                OnPropertyChanged("FileType");
            }
        }
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
                OnPropertyChanged("Version");
            }
        }
        public int SettBatchNo
        {
            get
            {
                return settBatchNo;
            }
            set
            {
                settBatchNo = value;
                OnPropertyChanged("SettBatchNo");
            }
        }
    }
}
