/*
 * JUNIOR is set to 1 explicitly, so a default FieldType of 0 matches no named member.
 */
namespace MyProto
{
    public enum FieldType
    {
        JUNIOR = 1,
    }
}
