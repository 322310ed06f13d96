// Stand-in for the settlement back end, which can't be had here: answers the plug-in's T2 functions
// in process from tables kept in memory. A request field is taken as given unless it is blank ("", '\0' or 0).
using System;
using System.Collections.Generic;
using System.Linq;

namespace HSUCF.Communication
{
    public class SettleBackEnd : IT2Connection
    {
        private static readonly string[] IndexFileFields = { "prodta_no", "childfile_flag", "exchfile_type", "settlefile_type", "filename", "file_script", "file_type", "version", "sett_batch_no" };
        private static readonly string[] IndexFileKey = { "prodta_no", "exchfile_type", "settlefile_type", "childfile_flag", "sett_batch_no" };
        private readonly List<Dictionary<string, object>> indexFiles = new List<Dictionary<string, object>>();

        public SettleBackEnd()
        {
            Products = new List<Dictionary<string, object>>();
            IndexTemps = new List<Dictionary<string, object>>();
        }

        // prodta_no, ta_name, settlefile_type, version
        public List<Dictionary<string, object>> Products { get; private set; }

        // exchfile_type, settlefile_type, childfile_flag, filename, file_script, file_type, version
        public List<Dictionary<string, object>> IndexTemps { get; private set; }

        public IT2UnPacker Send(int functionNo, IT2Packer packer)
        {
            IT2UnPacker request = new T2UnPacker(new List<Dictionary<string, object>> { ((T2Packer)packer).Fields });
            request.Next();
            IEnumerable<Dictionary<string, object>> rows;
            switch (functionNo)
            {
                case 318001:
                    rows = Products.Where(p => Matches(p, request, "prodta_no"))
                        .Select(p => new[] { "prodta_no", "ta_name", "settlefile_type" }.ToDictionary(name => name, name => p[name]));
                    break;
                case 318002:
                    rows = IndexTemps.Where(t => Matches(t, request, "exchfile_type", "settlefile_type"));
                    break;
                case 576850:
                    rows = indexFiles.Where(f => Matches(f, request, "prodta_no", "childfile_flag", "exchfile_type", "sett_batch_no"));
                    break;
                case 576851:
                    SetIndexFile(request);
                    rows = Enumerable.Empty<Dictionary<string, object>>();
                    break;
                case 576861:
                    string[] prodtaNos = request.GetStr("str_value").Split(',');
                    List<Dictionary<string, object>> changed = Products.Where(p => prodtaNos.Contains(Convert.ToString(p["prodta_no"]))).ToList();
                    changed.ForEach(p => p["version"] = request.GetStr("version"));
                    T2Packer answer = new T2Packer();
                    answer.AddField("count", HSFPubDic.HsFieldType.Char_Int, changed.Count);
                    rows = new[] { answer.Fields };
                    break;
                default:
                    throw new NotSupportedException("The settlement back end has no function " + functionNo);
            }
            return new T2UnPacker(rows.Select(row => new Dictionary<string, object>(row)).ToList());
        }

        private void SetIndexFile(IT2UnPacker request)
        {
            int action = request.GetInt("action_in");
            if (action == 1)
            {
                indexFiles.Add(IndexFileFields.ToDictionary(name => name, name => (object)request.GetStr(name)));
                return;
            }
            Dictionary<string, object> row = indexFiles.First(f => IndexFileKey.All(name => Convert.ToString(f[name]) == request.GetStr(name)));
            if (action == 3)
            {
                indexFiles.Remove(row);
                return;
            }
            foreach (string name in new[] { "filename", "file_script", "file_type", "version" })
            {
                row[name] = request.GetStr(name);
            }
        }

        private static bool Matches(Dictionary<string, object> row, IT2UnPacker request, params string[] names)
        {
            return names.All(name => new[] { "", "\0", "0" }.Contains(request.GetStr(name)) || Convert.ToString(row[name]) == request.GetStr(name));
        }
    }
}
