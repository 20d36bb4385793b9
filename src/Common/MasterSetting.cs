/*
 * Holds paired master-page and place IDs for list, search and detail, plus a page count and a
 * language byte, and can copy itself.
 */
namespace Miderel.Common
{
    public class MasterSetting
    {
        public uint ListMasterPageID;
        public int ListPlaceID;
        public uint SearchMasterPageID;
        public int SearchPlaceID;
        public uint DetailMasterPageID;
        public int DetailPlaceID;
        public int PageCount;
        public byte Language;

        /// <summary>
        /// Copies each field into a new instance; all are value types, so editing the copy leaves
        /// this one unchanged.
        /// </summary>
        internal MasterSetting Clone()
        {
            MasterSetting arg = new MasterSetting();

            arg.ListMasterPageID = ListMasterPageID;
            arg.ListPlaceID = ListPlaceID;
            arg.SearchMasterPageID = SearchMasterPageID;
            arg.SearchPlaceID = SearchPlaceID;
            arg.DetailMasterPageID = DetailMasterPageID;
            arg.DetailPlaceID = DetailPlaceID;
            arg.PageCount = PageCount;
            arg.Language = Language;

            return arg;
        }
    }
}
