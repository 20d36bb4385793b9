namespace Miderel.Db.Condition;

/// <summary>
/// 数据源条件的类型标记，与各条件构造时设置的Type一致
/// </summary>
public enum DsType : byte
{
    网站数据 = 1,
    数据库浏览 = 2,
    公告 = 3,
    热词 = 4,
    站内信息 = 5
}

/// <summary>
/// 数据库浏览的搜索方式；0、1、2为检索方式
/// </summary>
public enum ExplorerConditionType : byte
{
    Search_Aggreation = 3,
    Search_Classify = 4,
    Search_Recent = 5
}

/// <summary>
/// 网站数据条件的类型
/// </summary>
public static class ConditionType
{
    /// <summary>
    /// 唯一记录（文本片段）
    /// </summary>
    public const byte 唯一 = 1;
}
