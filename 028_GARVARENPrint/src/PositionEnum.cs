/*
 * Internal binding-edge options with explicit values 1 to 4 and no zero member.
 */
namespace GARVAREN.Print
{
    internal enum PositionEnum
    {
        KmdrvBindingedgeAuto = 1,
        KmdrvBindingedgeLeft = 2,
        KmdrvBindingedgeRight = 3,
        KmdrvBindingedgeTop = 4
    }
}
