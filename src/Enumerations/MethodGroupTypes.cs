/*
 * Two enums with explicit integer values starting at 1, for status and packaging.
 */
namespace AMS.Enumerations
{
    public enum enuStatus
    {
        Nieuw = 1,
        Bezig = 2,
        Klaar = 3
    }
    public enum enuPackage
    {
        Paper = 1,
        Glas = 2,
        Linnen = 3,
        Plastic = 4
    }
}
