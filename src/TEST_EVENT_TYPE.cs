/// <summary>
/// Test event list holding one equipment-change id, zero.
/// </summary>
public enum TEST_EVENT_TYPE
{
    TEST_CHANGE_EQUP = 0,
}
