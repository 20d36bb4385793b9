/*
 * Explorer condition with type tag 2, holding two field indexes, two search words, a cross id and
 * a class id, and copying itself field by field in Clone.
 */
using Miderel.Common;

namespace Miderel.Db.Condition;

internal class DbExplorerCondition : CommonDsCondition
{
    public byte ExplorerType;

    public int FdIndex = -1;

    public int FdIndex2 = -1;

    public string Word;

    public string Word2;

    public byte CrossID;

    public uint ClassId;

    public DbExplorerCondition()
    {
        // Clone does not copy Type; it relies on this constructor to set 2 on the new instance.
        Type = 2;
    }

    public override BaseDsCondition Clone()
    {
        DbExplorerCondition dbExplorerCondition = new DbExplorerCondition();
        dbExplorerCondition.ExplorerType = ExplorerType;
        dbExplorerCondition.Db = base.Db;
        dbExplorerCondition.FdIndex = FdIndex;
        dbExplorerCondition.FdIndex2 = FdIndex2;
        dbExplorerCondition.Word = Word;
        dbExplorerCondition.Word2 = Word2;
        dbExplorerCondition.CrossID = CrossID;
        dbExplorerCondition.ClassId = ClassId;
        dbExplorerCondition.ListCount = base.ListCount;
        dbExplorerCondition.TitleLen = base.TitleLen;
        dbExplorerCondition.ShowDate = base.ShowDate;
        dbExplorerCondition.DateFormat = base.DateFormat;
        dbExplorerCondition.PopRecords = base.PopRecords;
        dbExplorerCondition.HasThumb = base.HasThumb;
        // Strings are shared by reference, which is harmless since they are immutable; MstSetting
        // is instead copied through its own Clone when present, and a null setting stays null in
        // the copy.
        if (base.MstSetting != null)
        {
            dbExplorerCondition.MstSetting = base.MstSetting.Clone();
        }
        return dbExplorerCondition;
    }
}
