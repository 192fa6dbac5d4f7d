/*
 * Lists int-backed styles for virtual interface controls, numbered 0 to 5.
 */
namespace LORREVEX
{
    public enum VirtualInterfaceControlStyles : int
    {
        TextBox = 0,
        Button = 1,
        AnalogInput = 2,
        AnalogOutput = 3,
        DigitalInput = 4,
        DigitalOutput = 5,
    }
}
