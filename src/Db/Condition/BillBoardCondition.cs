/*
 * A type 3 display condition that adds explorer, cross and class selectors to the common condition
 * settings, and can copy itself.
 */
namespace Miderel.Db.Condition
{
	using System;
	using System.Runtime.CompilerServices;

	internal class BillBoardCondition : CommonDsCondition
	{
		public byte ExplorerType;
		public byte CrossID;
		public uint ClassId;

		public BillBoardCondition() 
		{
			this.Type = 3;
		}

		/// <summary>
		/// MstSetting gets its own Clone instead of the shared reference; a field is copied only if
		/// it is listed here.
		/// </summary>
		public override BaseDsCondition Clone()
		{
			BillBoardCondition condition = new BillBoardCondition();
			condition.Db = this.Db;
			condition.ListCount = this.ListCount;
			condition.TitleLen = this.TitleLen;
			condition.ShowDate = this.ShowDate;
			condition.DateFormat = this.DateFormat;
			condition.PopRecords = this.PopRecords;
			condition.HasThumb = this.HasThumb;
			if (this.MstSetting != null)
			{
				condition.MstSetting = this.MstSetting.Clone();
			}
			condition.CrossID = this.CrossID;
			condition.ClassId = this.ClassId;
			condition.ExplorerType = this.ExplorerType;
			return condition;
		}
	}
}
