namespace Miderel.Db.Meta
{
    /// <summary>
    /// 模块数据类型编号（其余类型在各自构造中直接写数字）
    /// </summary>
    static class WebDatType
    {
        /// <summary>
        /// WebDatList sets 10 in its constructor; these numbers follow it.
        /// </summary>
        public const byte WebDatDbImgList = 11;
        public const byte WebDatFooter = 12;
    }
}
