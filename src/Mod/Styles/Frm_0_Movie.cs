/*
 * Reuses the Flash module dialog unchanged, passing the label 多媒体 and the values 3 and 4 to its
 * constructor.
 */
using Miderel.Web.Eles;

namespace Miderel.Mod.Styles
{
    /// <summary>
    /// 静态模块配置（多媒体）：与Flash模块相同，只是选择站点的多媒体资源，EmbedType为3
    /// </summary>
    internal class Frm_0_Movie : Frm_0_Flash
    {
        public Frm_0_Movie(WebMod pWebMod)
            : base(pWebMod, "多媒体", 3, 4)
        {
        }
    }
}
