/*
 * A condition of Type 1 that adds a record ID; Clone copies only Db and RecordId into the new
 * instance.
 */
using System;

namespace Miderel.Db.Condition
{
    class WebDsCondition : BaseDsCondition
    {
        public uint RecordId;

        public WebDsCondition()
        {
            this.Type = 1;
        }
        public override BaseDsCondition Clone()
        {
            WebDsCondition result = new WebDsCondition();
            result.Db = this.Db;
            result.RecordId = this.RecordId;
            return result;
        }
    }
}
