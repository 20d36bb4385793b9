/*
 * A code/name pair with a numeric ID; Clone copies all three fields, and ToString joins the code
 * and name with a space.
 */
namespace Miderel.Common
{
    public class CoName
    {
        public uint ID;
        public string Code;
        public string Name;
        internal CoName Clone()
        {
            CoName result = new CoName();
            result.Code = this.Code;
            result.ID = this.ID;
            result.Name = this.Name;
            return result;
        }

        public override string ToString()
        {
            return Code+" "+Name;
        }
    }
}
