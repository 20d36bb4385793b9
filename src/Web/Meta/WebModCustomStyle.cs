/*
 * Holds one module's custom frame: border, header image and link colours. Clone is a
 * MemberwiseClone; every field is a string or a value type, so changing the copy never alters the
 * original.
 */
namespace Miderel.Web.Meta
{
    /// <summary>
    /// 模块自定义外壳：边框、标题图片、链接颜色
    /// </summary>
    class WebModCustomStyle
    {
        /// <summary>
        /// 边框 "样式 宽度 #颜色"
        /// </summary>
        public string Border;
        public string HeadImg;
        public byte HeadImgStyle;
        public uint MoreFlag;
        public string A_link;
        public string A_hover;
        public int HeadHeight;
        public int HeadRightWidth;
        public int LinkOpenMode;
        /// <summary>
        /// 0-线条边框,1-图片边框
        /// </summary>
        public byte BorderType;
        public string BorderImg;
        public int BorderBottomHeight;
        public int BorderWidth;
        public bool UseCustomHead;
        public bool UseCustomBorder;

        public WebModCustomStyle Clone()
        {
            return (WebModCustomStyle)this.MemberwiseClone();
        }
    }
}
