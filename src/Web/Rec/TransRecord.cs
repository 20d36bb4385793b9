/*
 * Plain data holders for transaction records: PayRecord inherits the common ID, site, user, type
 * code and time fields and adds an address, memo, amount, payment type, target site and its
 * matching sale.
 */
using System;

namespace Miderel.Web.Rec
{
    /// <summary>
    /// 交易记录
    /// </summary>
    class TransRecord
    {
        public uint ID;

        public uint SiteID;

        public uint UserID;

        /// <summary>
        /// 交易类型
        /// </summary>
        public byte TransCode;

        public DateTime TransDt;
    }

    /// <summary>
    /// 支付记录
    /// </summary>
    class PayRecord : TransRecord
    {
        public string IP;

        public string Memo;

        public double Amount;

        /// <summary>
        /// 对应的销售记录
        /// </summary>
        public uint SaleID;

        public byte PayType;

        public uint TargetSite;
    }
}
