/*
 * Declares the callback raised when a page tree node is selected, with a refresh flag.
 */
using System.Windows.Forms;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Web.Eles;
using Miderel.Web.Meta;
using Miderel.Web;


namespace Miderel.Ctrl
{
    internal delegate void PageNodeSelectedHandler(TreeNode pNode, WebPage pWebPage, bool pNeedRefrash);
}
