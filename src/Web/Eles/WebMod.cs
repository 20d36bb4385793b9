/*
 * A page module, the leaf of the layout tree. It adds itself to module lists and to the ID
 * dictionary without visiting any children, and appears in the tree view as a node labelled with
 * its name, optional title and ID. It also maps DsProvider numbers to display names and back
 * again. Clone copies its settings, cloning the condition and style objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Miderel.Web.Meta;
using Miderel.Db.Condition;

namespace Miderel.Web.Eles
{
    class WebMod : WebEle
    {
        //在Read中读到属性时,会赋值
        public string Name;
        public string Title;
        public int DsProvider;
        /// <summary>
        /// 数据格式 0-静态类似HTML；1-图片列表；6-焦点图片列表；5-FLASH；2+-列表样式
        /// </summary>
        public byte DataFormat;        
        public byte NoUse;     
        public string Data;
        /// <summary>
        /// 仅对图片列表，新闻标题列表等有效
        /// 0=全部；1=抬头新闻；2=非抬头；3+=自定义
        /// </summary>
        public BaseDsCondition Condition;
        
        //显示样式
        public TextStyle TiStyle;
        public TextStyle BodyStyle;
        public BackgroundStyle BodyBackground;
        public WebModCustomStyle CustomStyle;

        //模块特有属性
        public int ForceHeight;
        //新状态栏
        public byte ModCacheSpan = 255;//缓存周期
        public byte Skin = 255;//皮肤

        //板式相关
        public uint Padding = 33686018;

        public WebMod()
        {
            base.ModShellID = 1;
            base.Type = 4;
        }
        internal override void AddModToList(List<WebMod> pList)
        {
            pList.Add(this);
        }
        internal override void AddIdToDic(Dictionary<int, WebEle> pDic)
        {
            pDic[ID] = this;
        }
        /// <summary>
        /// Any provider outside 1 to 4, including 0, gets the static-module name. Because
        /// SetDsProvider maps that name back to 0, a value such as 5 becomes 0 after a round trip.
        /// </summary>
        public string GetDsName()
        {
            switch (DsProvider)
            {
                case 1:
                    return "动态模块";
                case 2:
                    return "数字仓储模块";
                case 3:
                    return "常用服务";
                case 4:
                    return "站点资源模块";
                default:
                    return "静态模块";
            }
        }
        /// <summary>
        /// Each name returned by GetDsName maps back to its provider; any other name maps to 0.
        /// </summary>
        internal void SetDsProvider(string pDsName)
        {
            switch (pDsName)
            {
                case "动态模块":
                    DsProvider = 1;
                    break;
                case "数字仓储模块":
                    DsProvider = 2;
                    break;
                case "常用服务":
                    DsProvider = 3;
                    break;
                case "站点资源模块":
                    DsProvider = 4;
                    break;
                default:
                    DsProvider = 0;
                    break;
            }
        }
        internal WebMod Clone()
        {
            // ID and NoUse are not assigned here, so the copy keeps the values its constructor
            // gives it.
            WebMod m = new WebMod();
            m.ModShellID = this.ModShellID;
            m.Width = this.Width;
            m.ModCacheSpan = this.ModCacheSpan;

            m.Name = this.Name;
            m.Title = this.Title;
            m.DsProvider = this.DsProvider;
            m.DataFormat = this.DataFormat;
            m.Skin = this.Skin;
            m.Data = this.Data;
            // Each reference-type setting is copied through its own Clone only when it is not
            // null, and a null setting stays null in the copy.
            if (this.Condition != null)
                m.Condition = this.Condition.Clone();            

            if (this.TiStyle != null)
                m.TiStyle = this.TiStyle.Clone();
            if (this.BodyStyle != null)
                m.BodyStyle = this.BodyStyle.Clone();
            if (this.BodyBackground != null)
                m.BodyBackground = this.BodyBackground.Clone();
            m.ForceHeight = this.ForceHeight;

            m.Padding = Padding;
            if (CustomStyle != null)
                m.CustomStyle = CustomStyle.Clone();
            return m;
        }

        internal override void AddToTree(TreeNode pNode)
        {
            TreeNode tn;
            // The title follows a full-width colon only when it is not empty. For example, Name
            // "News", Title "Top" and ID 12 give "News：Top(12)", and an empty title gives
            // "News(12)".
            if (this.Title != null && this.Title.Length > 0)
            {
                tn = new TreeNode(Name + "：" + Title + "(" + ID + ")", 4, 4);
            }
            else
            {
                tn = new TreeNode(Name + "(" + ID + ")", 4, 4);
            }
            tn.Tag = this;
            pNode.Nodes.Add(tn);
        }
    }
}
