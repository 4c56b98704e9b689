/*
 * NumberBases values equal their radix, for example Hexadecimal is 16. NumberingSchemes has two
 * members.
 */
namespace NortaNix
{
    public enum NumberBases
    {
        Binary = 2,
        Octal = 8,
        Decimal = 10,
        Hexadecimal = 16
    };

    public enum NumberingSchemes
    {
        AToZ = 0,
        ZeroToZ = 1
    };
}
