/*
 * Describes one tag-name entry: its name, a one-letter option and an optional list of other names
 * that Contains tests against. The constructor computes a hash of the name once, and Description
 * and ToString format these values for display.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Miderel.Html
{
    internal class HtmlKey
    {
        #region IHtmlKey 成员

        private string mKey;
        internal string Name
        {
            get { return mKey; }
            set { mKey = value; }
        }


        private char mTextRule;
        internal char CloseOption
        {
            get { return mTextRule; }
            set { mTextRule = value; }
        }


        /// <summary>
        /// Stays null when the constructor gets a null array. Contains and GetMakerName both treat
        /// null as empty.
        /// </summary>
        private IList<string> _Maker;
        internal IList<string> Makers
        {
            get
            {
                return _Maker;
            }
            set
            {
                _Maker = value;
            }
        }

        /// <summary>
        /// 标志符集合是否含有该关键字
        /// </summary>
        internal bool Contains(string pName)
        {
            // Case-sensitive. For example, TdKey.Contains("TR") is true, and
            // TableKey.Contains("TR") is false because its list is null.
            return _Maker != null && _Maker.Contains(pName);
        }



        #region IHtmlKey 成员


        public HtmlKey(string pKey, char pRule, string[] pMaker)
        {
            mKey = pKey;
            mTextRule = pRule;
            // Computed once here, so setting Name later leaves KeyHashCode holding the hash of the
            // constructor's name. A null pKey throws NullReferenceException at this call.
            mKeyHashCode = mKey.GetHashCode();
            if (pMaker != null)
            {
                // Copies the array, so later changes to the caller's array do not reach Makers.
                _Maker = new List<string>(pMaker);
            }
        }

        #endregion

        #region 需要计算的属性

        private int mKeyHashCode;
        /// <summary>
        /// 获得计算好的关键字名称 Hash码  设置无效
        /// </summary>
        internal int KeyHashCode
        {
            get { return mKeyHashCode; }
        }
        #endregion

        #endregion

        #region 用于设计界面显示的属性和方法

        public string Description
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(string.Format("关键字名称:{0}  关键字编码:{1} ", mKey, mKeyHashCode));
                sb.AppendLine(string.Format("自闭合类型:{0}", CloseOption));
                sb.AppendLine(string.Format("标志符集合:{0}", GetMakerName()));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 获得标志符字符串集合
        /// </summary>
        /// <returns></returns>
        private string GetMakerName()
        {
            // A null or empty list gives the placeholder text. Otherwise the names are joined with
            // commas, so TD's list gives "TD,TR".
            if (_Maker == null || _Maker.Count <= 0)
            {
                return "为空";
            }
            string[] strs = new string[_Maker.Count];
            _Maker.CopyTo(strs, 0);
            return string.Join(",", strs);
        }


        public override string ToString()
        {
            return mKey;
        }

        #endregion
    }
}
