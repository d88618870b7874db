/*
 * Holds room id constants; ROUNDFIELD is room 2.
 */
namespace MyProto
{
    public static class RoomId
    {
        public const int ROUNDFIELD = 2;
    }
}
