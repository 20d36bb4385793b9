/*
 * Holds a named classification made of a list of code/name entries, and turns semicolon-separated
 * code strings into their names. GetList renders each entry as a display line. Clone copies the
 * object entry by entry. GetClassName builds a case-insensitive code-to-name map on its first call
 * and reuses that map on later calls.
 */
using System;
using System.Collections.Generic;

namespace Miderel.Common
{
    public class CClassify
    {
        public byte ID;
        public string Name;
        public CoName[] List;

        /// <summary>
        /// Maps each lower-cased code to its name; it is filled on the first GetClassName call and
        /// never rebuilt, so it reflects List as it was at that time.
        /// </summary>
        private Dictionary<string, string> mDic;
        public CClassify(byte pID, string pName)
        {
            this.ID = pID;
            this.Name = pName;
        }
        public CClassify()
        { }
        public string[] GetList()
        {
            List<string> result = new List<string>();
            if (this.List != null)
            {
                for (int i = 0; i < List.Length; i++)
                {
                    // The ID is right-aligned to six characters, e.g. ID 42, Code "A", Name
                    // "Alpha" gives "    42 : A = Alpha".
                    result.Add(List[i].ID.ToString().PadLeft(6, ' ') + " : " + List[i].Code + " = " + List[i].Name);
                }
            }
            return result.ToArray();
        }
        internal CClassify Clone()
        {
            CClassify result = new CClassify();
            result.ID = this.ID;
            result.Name = this.Name;
            result.ID = this.ID;
            // A List that is null or empty leaves the clone's List null.
            if (this.List != null && this.List.Length > 0)
            {
                result.List = new CoName[this.List.Length];

                for (int i = 0; i < this.List.Length; i++)
                {
                    result.List[i] = this.List[i].Clone();
                }

            }
            return result;
        }
        internal bool Valid()
        {
            return (this.List != null) && this.List.Length > 0;
        }
        internal string GetClassName(string pClassId)
        {
            if (pClassId == null)
            {
                return "";
            }
            if (mDic == null)
            {
                mDic = new Dictionary<string, string>();
                if(this.List!=null)
                {
                    for (int i = 0; i < this.List.Length; i++)
                    {
                        // Codes are lower-cased both here and at lookup, so matching ignores case;
                        // when two entries share a code, the later one wins.
                        mDic[this.List[i].Code.ToLower()] = this.List[i].Name;
                    }
                }
                
            }
            List<string> parts = new List<string>();
            // Parts with no matching code are kept unchanged, e.g. "a;X" with only code "A" =
            // "Alpha" gives "Alpha;X".
            foreach (string item in pClassId.Split(';'))
            {
                if (mDic.ContainsKey(item.ToLower()))
                {
                    parts.Add(mDic[item.ToLower()]);
                }
                else
                {
                    parts.Add(item);
                }
            }
            return string.Join(";", parts.ToArray());

        }
    }
}
