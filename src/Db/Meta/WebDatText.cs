/*
 * WebDat subclass holding text content; the constructor sets DatType to 1 and stores the given
 * text.
 */
using System.Data.Linq.Mapping;

namespace Miderel.Db.Meta
{
    /// <summary>
    /// 网站文本编辑
    /// </summary>
    class WebDatText : WebDat
    {
        public string Text;

        public WebDatText(string pText)
        {
            DatType = 1;
            Text = pText;
        }
    }

}
