/*
 * Adds list display settings shared by condition subclasses; DateFormat defaults to a
 * year-month-day pattern.
 */
using Miderel.Common;

namespace Miderel.Db.Condition;

public abstract class CommonDsCondition : BaseDsCondition
{
    public int ListCount;

    public int TitleLen;

    public bool ShowDate;

    public string DateFormat = "yyyy-MM-dd";

    public string PopRecords;

    public MasterSetting MstSetting;

    public bool HasThumb;
}
