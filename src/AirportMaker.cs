/*
 * Declares two enums: inner or outer corners, and grass or asphalt paint markings.
 */
namespace AirportMaker
{
    public enum CornerType
    {
        Inner = 0,
        Outer = 1
    }

    public enum MarkingType
    {
        Grasspaint = 0,
        Asphaltpaint = 1
    }
}
