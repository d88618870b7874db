/*
 * Audio categories; BGM, COM and LOOP take the single-bit values 1, 2 and 4.
 */
namespace Engine
{
    public enum AUDIOTYPE
    {
        BGM   = 0x01,
        COM   = 0x02,
        LOOP  = 0x04,
        UI    = 3,
    }
};
