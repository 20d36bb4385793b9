/*
 * Builds and prints a tree of HTML elements from a flat list of labels, each marking a tag or text
 * run by its position in the tree's Html string. Parser walks the list from a node's own label,
 * adds children, recurses into elements that can hold content, and returns the index of the last
 * label it consumed so the caller resumes after it. GetHtml re-indents the source as written,
 * while GetPureHtml rebuilds a reduced markup with most attributes dropped.
 */
namespace Miderel.Html
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    internal class HtmlNode
    {		
		public HtmlTree Tree;
		public HtmlNode Parent;
		public HtmlNodeList Nodes = new HtmlNodeList();
		/// <summary>
		/// The default start label has the EMPTY key with close option 'F' and zero positions, so a
		/// fresh node such as EmptyNode has a key and a TagName before any parsing.
		/// </summary>
		internal HtmlLabel StartLabel = new HtmlLabel (new HtmlKey("EMPTY", 'F', null), 0, 0);
		internal HtmlLabel EndLabel;
        public object Tag;
		public static HtmlNode EmptyNode = new HtmlNode();

        internal int Start { get { return StartLabel.Start; } }
        /// <summary>
        /// End is an inclusive index. Without an end label it falls back to the start label's end
        /// or, recursively, to the last child's end, so an unclosed node still spans all of its
        /// children.
        /// </summary>
        internal int End
        {
            get
            {
                if ((this.EndLabel != null))
                {
                    return EndLabel.End;
                }
                if ((this.Nodes.Count == 0))
                {
                    return StartLabel.End;
                }
                return this.Nodes[this.Nodes.Count - 1].End;
            }
        }
		public int ImageIndex
		{
			get 
			{
				return Criterion.GetImgIndex(TagName);
			}
		}
        /// <summary>
        /// Returns the index of the last label this node consumed, and the caller resumes after it.
        /// A negative result means nesting went past 100 levels, and its magnitude is where parsing
        /// stopped.
        /// </summary>
        internal int Parser(List<HtmlLabel> pArry, int pPos,int pDepth)
        {
            int i = pPos + 1;
            for (; (i < pArry.Count); i++)
            {
                HtmlLabel label = pArry[i];
                // A tag label's Start points at '<', so the next character tells a closing tag from
                // an opening one. A text label is never a closing tag.
                if (label.Key == Criterion.TextKey || (this.Tree.Html[(label.Start + 1)] != '/'))
                {
                    HtmlNode node = new HtmlNode();
                    node.Parent = this;
                    node.Tree = this.Tree;
                    node.StartLabel = label;
                    // When the current element's key lists the new label's name, the new tag
                    // implicitly closes this element, so return i - 1 and let the parent see the
                    // same label again.
                    if ((this.StartLabel.Key.Contains(label.Key.Name) == true))
                    {
						return i - 1;
                    }
                    this.Nodes.Add(node);
                    // Recurse only when the tag isn't self-closed with "/>" and its key allows
                    // content. Close option 'F' makes a leaf.
                    if (((this.Tree.Html[((label.Start + label.Length) - 2)] != '/') && (label.Key.CloseOption != 'F')))
                    {
						if (pDepth > 100)
						{
							return -(i - 1);
						}
                        int childEnd = node.Parser(pArry, i,pDepth+1);
                        if (childEnd < 0)
                        {
							// TABLE, BODY and HTML absorb a depth failure and continue after the
							// point where it stopped. Other elements pass the negative value
							// upward.
							if (this.StartLabel.Key == Criterion.TableKey||this.StartLabel.Key == Criterion.BodyKey||this.StartLabel.Key == Criterion.HtmlKey) //错误恢复
								i = -childEnd;
							else
								return childEnd;
                        }
                        else
                        {
                            // Skip over the labels the child consumed.
                            i = childEnd;
                        }
                    }
                }
                else
                {
                     if (this.StartLabel.Key == label.Key)
                    {
                        this.EndLabel = label;
                        return i;
                    }
					// A closing tag for an enclosing table, row or body also ends this element,
					// and returning i - 1 lets each ancestor see it in turn. For
					// <table><tr><td>x</table>, TD and TR both return just before </table>, and
					// TABLE takes it as its end label. Any other unmatched closing tag is skipped.
					if (label.Key == Criterion.TableKey)
					{
						if (StartLabel.Key != Criterion.BodyKey&&StartLabel.Key != Criterion.HtmlKey)
							return i - 1;
					}
					if (label.Key == Criterion.TrKey)
					{
						if (StartLabel.Key != Criterion.TableKey&&StartLabel.Key != Criterion.BodyKey&&StartLabel.Key != Criterion.HtmlKey)
							return i - 1;
					}
					if (label.Key == Criterion.BodyKey)
					{
						if (StartLabel.Key != Criterion.HtmlKey)
							return i - 1;
					}
                }
            }
            // The list ran out, so this element keeps no end label.
            return i;
        }
		public string TagName
		{
			get 
			{
				return StartLabel.Key.Name;
			}
		}
		public string Label
		{
			get
			{
				if (Tree == null) return "";
				return Tree.Html.Substring(StartLabel.Start, StartLabel.Length);
			}
		}
		public string Html
		{
			get 
			{
				if (Tree == null) return "";
				// End is inclusive, hence the +1 in the length.
				return Tree.Html.Substring(Start, End - Start + 1);
			}
		}
		/// <summary>
		/// Writes one line per node, indented four spaces per level, and skips whitespace-only
		/// text. An element with no end label gets a lowercase closing tag only for close options
		/// 'O' and 'R'.
		/// </summary>
		internal void GetHtml(StringBuilder sSb,string pSpace)
		{
			if (Tree == null) return ;
			if (TagName == "TEXT") 
			{
				if (Label.Trim().Length>0)
					sSb.Append(pSpace).Append(Label.Trim()).Append("\n");
			}
			else
			{
				sSb.Append(pSpace).Append(Label.Trim()).Append("\n");
				for (int i = 0; i < Nodes.Count; i++) 
				{
					Nodes[i].GetHtml(sSb,pSpace+"    ");
				}
				if (EndLabel != null) 
				{
					sSb.Append(pSpace).Append(Tree.Html.Substring(EndLabel.Start, EndLabel.Length).Trim()).Append("\n");
				}
				else {
					if (StartLabel.Key.CloseOption == 'O'||StartLabel.Key.CloseOption == 'R') 
						sSb.Append(pSpace).Append("</").Append(TagName.ToLower()).Append(">\n");
				}
			}
		}
		internal void GetPureHtml(StringBuilder pSb,string pSpace)
		{
			if (Tree == null) return ;
			if (TagName == "TEXT") 
			{
				if (Label.Trim().Length>0)
					pSb.Append(pSpace).Append(Label.Trim()).Append("\n");
			}
			else
			{
				// Childless elements are dropped, except HR and a BR whose parent isn't part of a
				// table. The BR is written without a newline.
				if (Nodes.Count == 0)
				{
					if (TagName == "HR") {
						pSb.Append(pSpace).Append("<").Append(TagName.ToLower()).Append(" />\n");
					}
					else if (TagName == "BR" && Parent != null && Parent.TagName != "TD" && Parent.TagName != "TR" && Parent.TagName != "TBODY" && Parent.TagName != "THEAD" && Parent.TagName != "TABLE")
				{
					pSb.Append(pSpace).Append("<br />");
				}
					return ;
				}
				// Elements listed in PureExceptKeks are unwrapped: their own tag is left out and
				// their children are written at the next indentation.
				if (Criterion.PureExceptKeks.ContainsKey(TagName))
				{
					for (int i = 0; i < Nodes.Count; i++) 
					{
						Nodes[i].GetPureHtml(pSb,pSpace+"    ");
					}
				}
				else
				{
					// The tag is rebuilt in lowercase without its source attributes. Only the
					// cases below add fixed or copied ones.
					pSb.Append(pSpace).Append("<").Append(TagName.ToLower());
					if (TagName == "P" && Label.IndexOf("TEXT-INDENT",StringComparison.OrdinalIgnoreCase)>0) {
						pSb.Append(" style='text-indent:24px;'");
					}
					else if (TagName == "TD") {
						string info = Label;
						int pos = info.IndexOf("colSpan=",StringComparison.OrdinalIgnoreCase);
						// For <td colSpan="3">, the quote after '=' is skipped, 3 is copied and
						// the closing quote ends the copy, giving colSpan=3. rowSpan is copied the
						// same way.
						if (pos > 0) {
							pSb.Append(" colSpan=");
							// The value starts 8 characters on, after "colSpan=" and any opening
							// quote, and runs to the first whitespace, quote or '>'.
							for (int i = pos + 8; i < info.Length; i++) {
								if (info[i] == '\"' && i == pos + 8) continue;
								if (Char.IsWhiteSpace(info[i]) || info[i] == '\"' || info[i] == '>') break;
								pSb.Append(info[i]);
							}
						}
						pos = info.IndexOf("rowSpan=",StringComparison.OrdinalIgnoreCase);
						if (pos > 0) {
							pSb.Append(" rowSpan=");
							for (int i = pos + 8; i < info.Length; i++) {
								if (info[i] == '\"' && i == pos + 8) continue;
								if (Char.IsWhiteSpace(info[i]) || info[i] == '\"' || info[i] == '>') break;
								pSb.Append(info[i]);
							}
						}

					}
					else if (TagName == "THEAD") {
						pSb.Append(" style='background-color:gray;'");
					}
					else if (TagName == "TABLE") {
						pSb.Append(" border=1");
					}
					pSb.Append(">\n");
					for (int i = 0; i < Nodes.Count; i++) 
					{
						Nodes[i].GetPureHtml(pSb,pSpace+"    ");
					}
					// A closing tag is written when the source had one or when the key's close
					// option is 'O' or 'R'.
					if (EndLabel != null ||StartLabel.Key.CloseOption == 'O'||StartLabel.Key.CloseOption == 'R') 
					{
						pSb.Append(pSpace).Append("</").Append(TagName.ToLower()).Append(">\n");
					}
				}
			}
		}
    }
}
