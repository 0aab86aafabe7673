/*
 * Declares three BPE kinds, in order: ROBOT, CHARACTER and ELECTRICAL.
 */
namespace NorroMex
{
    enum BPEKind
    {
        ROBOT,
        CHARACTER,
        ELECTRICAL
    };
}
