/*
 * Abstract base for the elements of a page, holding the identifying and layout fields every
 * element shares; each subclass decides how it adds its modules to a list, registers itself by ID
 * in a dictionary and appends itself to a tree node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Miderel.Web.Meta;

namespace Miderel.Web.Eles
{
    /// <summary>
    /// 基本元素类型
    /// </summary>
    public abstract class WebEle
    {
        public byte Type;

        public int Index;
        /// <summary>
        /// 元素ID(针对频道、栏目、栏目组的永久链接)
        /// </summary>
        public int ID;

        /// <summary>
        /// 元素的父元素ID
        /// </summary>
        public int Parent;

        public int Width;

        /// <summary>
        /// 模版外壳
        /// </summary>
        public uint ModShellID;
        
        internal abstract void AddModToList(List<WebMod> pList);
        internal abstract void AddIdToDic(Dictionary<int, WebEle> sDic);
        internal abstract void AddToTree(TreeNode pNode);
    }
}
