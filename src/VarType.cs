/*
 * Tags a value as string, number or boolean, numbered 0 to 2.
 */
namespace kawauso
{
    public enum VarType
    {
        VarTypeString = 0,
        VarTypeNumber = 1,
        VarTypeBoolean = 2
    }
}
