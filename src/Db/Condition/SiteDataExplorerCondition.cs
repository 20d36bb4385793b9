/*
 * Explorer condition with type tag 5 that adds a Group name to the shared list settings and copies
 * itself in Clone.
 */
using Miderel.Common;

namespace Miderel.Db.Condition;

internal class SiteDataExplorerCondition : CommonDsCondition
{
    public string Group;

    public SiteDataExplorerCondition()
    {
        // Clone does not copy Type, so this constructor is what marks each copy as 5.
        Type = 5;
    }

    public override BaseDsCondition Clone()
    {
        SiteDataExplorerCondition siteDataExplorerCondition = new SiteDataExplorerCondition();
        siteDataExplorerCondition.Db = base.Db;
        siteDataExplorerCondition.Group = Group;
        siteDataExplorerCondition.ListCount = base.ListCount;
        siteDataExplorerCondition.TitleLen = base.TitleLen;
        siteDataExplorerCondition.ShowDate = base.ShowDate;
        siteDataExplorerCondition.DateFormat = base.DateFormat;
        siteDataExplorerCondition.PopRecords = base.PopRecords;
        siteDataExplorerCondition.HasThumb = base.HasThumb;
        // A null MstSetting is left null in the copy; otherwise the result of its Clone is
        // assigned.
        if (base.MstSetting != null)
        {
            siteDataExplorerCondition.MstSetting = base.MstSetting.Clone();
        }
        return siteDataExplorerCondition;
    }
}
