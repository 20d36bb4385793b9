/*
 * Base for conditions carrying a type byte, a database name and Clone.
 */
namespace Miderel.Db.Condition;

public abstract class BaseDsCondition
{
    public byte Type;

    public string Db;

    public abstract BaseDsCondition Clone();
}
