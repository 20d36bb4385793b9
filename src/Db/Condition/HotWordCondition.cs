namespace Miderel.Db.Condition;

/// <summary>
/// 热点词汇的查询设置。Type 4 marks this condition kind.
/// </summary>
internal class HotWordCondition : BaseDsCondition
{
    public string BaseUrl;

    /// <summary>
    /// 0-UTF-8,1-GB18030
    /// </summary>
    public int Charset;

    public int ListCount;

    public HotWordCondition()
    {
        this.Type = (byte)DsType.热词;
    }

    public override BaseDsCondition Clone()
    {
        return (BaseDsCondition)this.MemberwiseClone();
    }
}
