namespace Miderel.Db.Meta
{
    /// <summary>
    /// 网站HTML组件
    /// </summary>
    class WebDatHtml :WebDat
    {
        /// <summary>
        /// 文本内容
        /// </summary>
        public string Text;
        /// <summary>
        /// 构建对象
        /// </summary>
        /// <param name="pText"></param>
        public WebDatHtml(string pText)
        {
            // DatType 7 marks a raw HTML block; the text is stored unchanged, with no cleaning.
            this.DatType = 7;
            this.Text = pText;
        }
    }
}
