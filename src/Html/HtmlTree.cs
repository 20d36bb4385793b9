/*
 * Parses an HTML string into top-level HtmlNode objects and renders them back as tree-formatted or
 * plain output. Parser stores the input in mOriHtml and scans it for '<'. It recognises tag names
 * through Criterion.GetKey, records the text between tags as TextKey labels, and finds each tag's
 * end with GetLabelEnd, which also collects attributes into the label's Propertys. When a tag's
 * key has CloseOption 'I', everything up to its closing tag is kept as one text label. A second
 * pass turns each opening or text label into a node and lets HtmlNode.Parser take its children
 * from the same list, returning the index where scanning resumes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Miderel.Html
{
    class HtmlTree
    {
        /// <summary>
        /// Returns the text Parser stored, or null when the constructor received null.
        /// </summary>
        public string Html { get { return mOriHtml; } }
        private string mOriHtml;
        /// <summary>
        /// Holds only top-level nodes; nodes nested inside them are built by HtmlNode.Parser.
        /// </summary>
        public HtmlNodeList Nodes = new HtmlNodeList();

        /// <summary>初始化HtmlTree 并解析</summary>
        public HtmlTree(string pHtml)
        {
            Parser(pHtml);
        }

        /// <summary>
        /// 生成树形Html结构
        /// </summary>
        public string GetTreeHtml()
        {
            StringBuilder sb = new StringBuilder();
            // When no node was built, because the input was null or no recognised tag was found,
            // the stored text is returned unchanged, and it is null for null input.
            if (Nodes.Count == 0)
                return mOriHtml;
            for (int i = 0; i < Nodes.Count; i++)
            {
                Nodes[i].GetHtml(sb, "");
            }
            return sb.ToString();
        }
        /// <summary>
        /// 生成纯文本Html
        /// </summary>
        public string GetPureHtml()
        {
            StringBuilder sb = new StringBuilder();
            if (Nodes.Count == 0)
                return mOriHtml;
            for (int i = 0; i < Nodes.Count; i++)
            {
                Nodes[i].GetPureHtml(sb, "");
            }
            return sb.ToString();
        }

        /// <summary>解析Html</summary>
        private void Parser(string pHtml)
        {
            if (pHtml == null)
                return;
            StringBuilder sb = new StringBuilder(pHtml.Length);
            for (int i = 0; i < pHtml.Length; i++)
            {
                if (!char.IsControl(pHtml, i) || pHtml[i] != '\n' || pHtml[i] != '\r')
                    sb.Append(pHtml[i]);
            }
            mOriHtml = sb.ToString();            
            //生成列表
            List<HtmlLabel> ls = new List<HtmlLabel>();
            // prevEnd is the index of the last character of the previous label. Zero means no tag
            // has been seen yet, so text before the first tag starts at index 0.
            int prevEnd = 0;
            for (int i = 0; i < mOriHtml.Length; i++)
            {
                if (mOriHtml[i] == '<')
                {
                    // A '<' whose name cannot be read, or whose name is not known to Criterion, is
                    // skipped, so it stays part of the surrounding text.
                    string name = GetHtmlKeyName(i + 1);
                    if (name == null)
                        continue;
                    HtmlKey k = Criterion.GetKey(name);
                    if (k == null)
                        continue;

                    // Text between two tags becomes a text label from just after the previous
                    // tag's end to just before this '<'. Text before the first tag runs from 0.
                    if (prevEnd > 0)
                    {
                        if (prevEnd < i - 1)
                            ls.Add(new HtmlLabel(Criterion.TextKey, prevEnd + 1, i - 1));
                    }
                    else if (i > 0)
                        ls.Add(new HtmlLabel(Criterion.TextKey, 0, i - 1));
                    HtmlLabel l = new HtmlLabel(k, i);
                    int next = -1;
                    // IndexOf finds "-->" at its first '-', and adding 2 moves End onto the '>'.
                    // For example, in "<!--a-->" the match is at 5, so End is 7. An unclosed
                    // comment runs to the last character.
                    if (k.Name.Equals("!--"))
                    {
                        next = mOriHtml.IndexOf("-->", i + 1);
                        if (next != -1)
                        {
                            next += 2;
                        }
                        else
                        {
                            next = mOriHtml.Length - 1;
                        }
                        l.End = next;
                    }
                    else
                    {
                        // GetLabelEnd starts scanning just after the tag name.
                        next = GetLabelEnd(l, i + 1 + name.Length);
                    }
                    prevEnd = next;
                    // For an opening tag with CloseOption 'I', the text up to the matching
                    // "</name" (case-insensitive) is not scanned for tags. It becomes one text
                    // label followed by the closing-tag label. If no closing tag exists, next is
                    // -1, only the opening label is added, and the loop goes on from the character
                    // after '<'.
                    if(k.CloseOption =='I'&& i < mOriHtml.Length-1&& mOriHtml[i+1]!='/')
                    {
                        next = mOriHtml.IndexOf("</" + name, next, StringComparison.OrdinalIgnoreCase);
                        ls.Add(l);
                        if (next >= 0)
                        {
                            if (next > prevEnd + 1)
                                ls.Add(new HtmlLabel(Criterion.TextKey, prevEnd + 1, next - 1));
                            l = new HtmlLabel(k, next);
                            next = GetLabelEnd(l, next + 1 + name.Length);
                            prevEnd = next;
                            ls.Add(l);
                        }
                    }
                    else
                    {
                        ls.Add(l);
                    }
                    // Setting i to the label's last index lets the loop's increment continue right
                    // after the label.
                    if (next > 0)
                    {
                        i = next;
                    }
                }
            }
            // Text after the last tag becomes the last text label.
            if (prevEnd > 0 && prevEnd < mOriHtml.Length - 1)
                ls.Add(new HtmlLabel(Criterion.TextKey, prevEnd + 1, mOriHtml.Length - 1));
            for (int i = 0; i < ls.Count; i++)
            {
                HtmlLabel l = ls[i];
                // Closing-tag labels never start a node of their own.
                if (l.Key != Criterion.TextKey && mOriHtml[l.Start + 1] == '/')
                    continue;
                HtmlNode hn = new HtmlNode();
                hn.Tree = this;
                hn.StartLabel = l;
                Nodes.Add(hn); 
                // Only tags that can hold content hand the list to hn.Parser: their CloseOption is
                // not 'F' and they are not closed with "/>". Its result, negated first when it is
                // negative, becomes i, so this loop skips the labels already taken.
                if (l.Key.CloseOption != 'F' && mOriHtml[l.End - 1] != '/')
                {
                    int j = hn.Parser(ls, i, 0);
                    if (j < 0)
                    {
                        i = -j;
                    }
                    else
                    {
                        i = j;
                    }
                }
            }
        }
        /// <summary>
        /// 获取标签名 
        /// </summary>
        private string GetHtmlKeyName(int pStart)
        {
            // Reads the tag name from pStart, just after '<'. The name ends at '>', whitespace,
            // ':' or a later '/'; a leading '/' is dropped and the result is upper-cased. For
            // "</div>" the scan reaches '>' four characters later and returns "DIV". A '!' found
            // first gives "!--" or "!". The method returns null if the text ends before any
            // terminator.
            for (int i = pStart; i < mOriHtml.Length; i++)
            {
                if (mOriHtml[i] == '!')
                {
                    // "!--" is only matched when at least three characters remain from '!'.
                    if (i + 3 <= mOriHtml.Length && mOriHtml.Substring(i, 3) == "!--")
                    {
                        return "!--";
                    }
                    else
                    {
                        return "!";
                    }
                }
                if (mOriHtml[i] == '>' || char.IsWhiteSpace(mOriHtml[i]) || mOriHtml[i] == ':' || (i > pStart && mOriHtml[i] == '/'))
                {
                    if (mOriHtml[pStart] == '/')
                        return mOriHtml.Substring(pStart+1, i - pStart-1).ToUpper();
                    else
                        return mOriHtml.Substring(pStart, i - pStart).ToUpper();

                }
            }
            return null;
        }
        /// <summary>获取标签结束位置</summary>
        private int GetLabelEnd(HtmlLabel pLabel, int pStart)
        {
            // For a closing tag the end is the next '>'. If there is none, the method falls
            // through to the last index.
            if (mOriHtml[pLabel.Start+1] == '/')
            {
                int end = mOriHtml.IndexOf('>', pStart);
                if (end > 0)
                {
                    pLabel.End = end;
                    return end;
                }
            }
            else
            {
                // tmp marks the last space, or the end of the last attribute value. An '=' at
                // least two characters after tmp marks an attribute named by the text between
                // them. For ' a="x">', the name is "a", FindMach runs from the opening quote to
                // the closing one, and the value is trimmed to "x" and stored under the lower-case
                // key.
                int tmp = pStart;
                for (int j = pStart; j < mOriHtml.Length; j++)
                {
                    if (mOriHtml[j] == ' ')
                    {
                        tmp = j;
                    }
                    else if (mOriHtml[j] == '=' && j > tmp + 1 && mOriHtml.Length > j + 1)
                    {
                        string name = mOriHtml.Substring(tmp + 1, j - tmp - 1);
                        tmp = j + 1;
                        if (mOriHtml[tmp] == '\'')
                            j = FindMach(tmp, '\'');
                        else if (mOriHtml[tmp] == '\"')
                            j = FindMach(tmp, '\"');
                        else
                            j = FindMach(tmp, ' ');
                        if (j > tmp)
                        {
                            string val = mOriHtml.Substring(tmp, j - tmp).Trim(new char[] { ' ', '\'', '\"', '\t', '\n', '\r','　' });
                            if (val.Length > 0)
                            {
                                if (pLabel.Propertys == null)
                                {
                                    pLabel.Propertys = new Dictionary<string, string>();
                                }
                                pLabel.Propertys[name.ToLower()] = val;
                            }
                            tmp = j;
                        }                        
                    }

                    if (mOriHtml[j] == '>')
                    {
                        pLabel.End = j;
                        return j;
                    }
                    else if (mOriHtml[j] == '<')
                    {
                        // A recognised tag start met before any '>' ends this label just before
                        // that '<', so a tag with no '>' does not swallow the next tag.
                        string name = GetHtmlKeyName(j + 1);
                        if (name != null)
                        {
                            if (Criterion.Keys.ContainsKey(name))
                            {
                                pLabel.End = j - 1;
                                return j - 1;
                            }
                        }
                    }
                }
            }
            // If no end is found, the label runs to the last character.
            return mOriHtml.Length - 1;
        }
        /// <summary>
        /// Returns the index of the next pChr after pStart; for unquoted values pChr is a space. It
        /// stops early at '&gt;' or '&lt;', or at the last whitespace before an '='. That way an
        /// unclosed quote such as 'abc def=1&gt; ends before def, giving the value abc. It returns
        /// pStart when nothing is found, and the caller then records no value.
        /// </summary>
        private int FindMach(int pStart, char pChr)
        {
            int k = 0;
            for (int j = pStart + 1; j < mOriHtml.Length; j++)
            {
                if (mOriHtml[j] == pChr)
                {
                    return j;
                }
                else if (char.IsWhiteSpace(mOriHtml[j]))
                {
                    k = j;
                }
                else if (mOriHtml[j] == '=')
                {
                    if (k > 0)
                        return k;
                }
                else if (mOriHtml[j] == '>' || mOriHtml[j] == '<')
                {
                    return j;
                }
            }
            return pStart;
        }
    }
    class HtmlNodeList:List<HtmlNode>
    {
    }
}
