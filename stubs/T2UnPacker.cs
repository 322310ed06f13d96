// Stand-in for Hundsun's T2 SDK, which can't be had here: zero or more rows, read one at a time after Next().
using System;
using System.Collections.Generic;

namespace HSUCF.Communication
{
    public class T2UnPacker : IT2UnPacker
    {
        private readonly List<Dictionary<string, object>> rows;
        private int index = -1;

        public T2UnPacker(List<Dictionary<string, object>> rows)
        {
            this.rows = rows;
        }

        public bool Next()
        {
            index++;
            return index < rows.Count;
        }

        public string GetStr(string name, string defaultValue = null)
        {
            return rows[index].TryGetValue(name, out object value) ? Convert.ToString(value) : defaultValue;
        }

        public char GetChar(string name, char defaultValue = '\0')
        {
            return rows[index].TryGetValue(name, out object value) ? Convert.ToChar(value) : defaultValue;
        }

        public int GetInt(string name, int defaultValue = 0)
        {
            return rows[index].TryGetValue(name, out object value) ? Convert.ToInt32(value) : defaultValue;
        }
    }
}
