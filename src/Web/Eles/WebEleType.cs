/*
 * Numeric element kinds that WebMasterPage compares against raw Type values; EnWebEleType reuses
 * the same numbers for SplitPane and TabPane only.
 */
namespace Miderel.Web.Eles
{
    /// <summary>
    /// 元素类型，与各元素构造时设置的Type一致
    /// </summary>
    enum WebEleType : byte
    {
        ListPane = 1,
        SplitPane = 2,
        TriSplitPane = 3,
        WebMod = 4,
        WebPane = 5,
        TabPane = 6
    }

    /// <summary>
    /// 拆分元素类型
    /// </summary>
    enum EnWebEleType : byte
    {
        SplitPane = 2,
        TabPane = 6
    }
}
