// Stand-in for Hundsun's T2 SDK, which can't be had here: one row of fields, each kept as its declared type.
using System;
using System.Collections.Generic;

namespace HSUCF.Communication
{
    public class T2Packer : IT2Packer
    {
        public T2Packer()
        {
            Fields = new Dictionary<string, object>();
        }

        public Dictionary<string, object> Fields { get; private set; }

        public void AddField(string name, HSFPubDic.HsFieldType type, object value)
        {
            switch (type)
            {
                case HSFPubDic.HsFieldType.Char_Char:
                    Fields[name] = Convert.ToChar(value);
                    break;
                case HSFPubDic.HsFieldType.Char_Int:
                    Fields[name] = Convert.ToInt32(value);
                    break;
                default:
                    Fields[name] = Convert.ToString(value);
                    break;
            }
        }
    }
}
