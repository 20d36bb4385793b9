/*
 * Models a table module: its style settings are kept as a tab-separated record, and its content as
 * tab-separated text lines whose first line holds the column headers. The constructors parse seven
 * style fields in a fixed order. The two-argument constructor also splits the text into lines and
 * passes them to LoadContent. LoadContent builds one WebDatTableCol per header cell and then fills
 * each column's Cells list row by row. GetModData writes back only the style fields, in the same
 * order the constructors read them, so content is not part of that record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Miderel.Web.Meta;

namespace Miderel.Db.Meta
{
    class WebDatTable : WebDat
    {
        public int ListStyleID;

        /// <summary>
        /// Stays null until LoadContent is given at least one line.
        /// </summary>
        public WebDatTableCol[] Columns;

        public string HeadColor = "Black";
        public string HeadBackColor = "LightGray";
        public string BodyBackColor = "White";
        public Boolean ShowGrid = true;
        public Boolean ShowHead = true;
        public Boolean AlterBodyBackColor = true;

        public WebDatTable()
        {
            DatType = 3;
        }
        public WebDatTable(string pDat, string pText)
        {
            DatType = 2;
            if (pDat != null)
            {
                string[] sz = pDat.Split('\t');
                if (sz.Length >= 7)
                {
                    this.HeadColor = sz[0];
                    this.HeadBackColor = sz[1];
                    this.BodyBackColor = sz[2];
                    // bool.TryParse accepts "True" and "False" in any case, which matches what
                    // GetModData writes through bool's ToString. A failed parse sets the flag to
                    // false, not to its default of true.
                    bool.TryParse(sz[3], out this.ShowGrid);
                    bool.TryParse(sz[4], out this.ShowHead);
                    bool.TryParse(sz[5], out this.AlterBodyBackColor);
                    int.TryParse(sz[6], out this.ListStyleID);
                }
            }
            if (pText != null && pText.Length > 0)
            {
                // Splitting on both '\n' and '\r' and dropping empty entries handles "\r\n" line
                // endings without creating blank rows; it also drops rows that really are empty.
                string[] szTR = pText.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                LoadContent(szTR);
            }
        }
        /// <summary>
        /// Reads the same style fields as the two-argument constructor but loads no content, so
        /// Columns stays null.
        /// </summary>
        public WebDatTable(string pDat)
        {
            DatType = 2;
            if (pDat != null)
            {
                string[] sz = pDat.Split('\t');
                if (sz.Length >= 7)
                {
                    this.HeadColor = sz[0];
                    this.HeadBackColor = sz[1];
                    this.BodyBackColor = sz[2];
                    bool.TryParse(sz[3], out this.ShowGrid);
                    bool.TryParse(sz[4], out this.ShowHead);
                    bool.TryParse(sz[5], out this.AlterBodyBackColor);
                    int.TryParse(sz[6], out this.ListStyleID);
                }
            }
        }

        /// <summary>加载表格内容 首行为表头</summary>
        internal void LoadContent(string[] pDat)
        {
            // An empty array leaves Columns as it was.
            if (pDat.Length > 0)
            {
                string[] szHeadW = pDat[0].Split('\t');
                this.Columns = new WebDatTableCol[szHeadW.Length];
                for (int c = 0; c < szHeadW.Length; c++)
                {
                    Columns[c] = new WebDatTableCol(szHeadW[c]);
                }

                for (int i = 1; i < pDat.Length; i++)
                {
                    string[] szCell = pDat[i].Split('\t');
                    // Each column gets exactly one cell per data row. Short rows are padded with
                    // empty LinkPair values, and cells beyond the header count are dropped. For
                    // example, headers "A\tB\tC" and the row "x\ty" give A=x, B=y and an empty C.
                    for (int j = 0; j < Columns.Length; j++)
                    {
                        if (j < szCell.Length)
                        {
                            Columns[j].Cells.Add(new LinkPair(szCell[j]));
                        }
                        else
                        {
                            Columns[j].Cells.Add(new LinkPair());
                        }
                    }
                }
            }
        }
        internal string GetModData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.HeadColor).Append("\t");
            sb.Append(this.HeadBackColor).Append("\t");
            sb.Append(this.BodyBackColor).Append("\t");
            sb.Append(this.ShowGrid).Append("\t");
            sb.Append(this.ShowHead).Append("\t");
            sb.Append(this.AlterBodyBackColor).Append("\t");
            // The six extra tabs come after the seventh field, which is the only part the
            // constructors read.
            sb.Append(ListStyleID).Append("\t\t\t\t\t\t");
            return sb.ToString();
        }
    }
    /// <summary>
    /// One table column, built from a header cell of the form Name or Name:Width, with either an
    /// ASCII or a full-width colon. For example, "Price:80" gives Name "Price" and Width 80, while
    /// "Price" keeps the default Width of 100. A width that is not a number sets Width to 0 through
    /// TryParse. Parts after a second colon are ignored.
    /// </summary>
    class WebDatTableCol
    {
        public string Name;
        public int Width = 100;
        public List<LinkPair> Cells = new List<LinkPair>();
        public WebDatTableCol(string pHead)
        {
            string[] sHead = pHead.Split(new char[] { ':', '：' });
            this.Name = sHead[0];
            if (sHead.Length > 1)
                int.TryParse(sHead[1], out this.Width);
        }
    }
}
