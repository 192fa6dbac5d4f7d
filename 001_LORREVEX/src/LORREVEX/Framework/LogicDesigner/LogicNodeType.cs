/*
 * Logic node kinds take implicit values in declaration order, so AND is zero and the default
 * value, not None.
 */
namespace LORREVEX.Framework.LogicDesigner
{
  public enum LogicNodeType
  {
    AND,
    AND4,
    None,
    Input,
    Output,
    Low,
    High,
    OR,
    OR4,
    XOR,
    FlipFlop,
    EdgeAndPulse,
    Register,
    Comment,
    Delay,
    Flash,
    Script2,
    Script4,
    Script1,
    Debouncer,
    VirtualIO,
    SubLogicDesign,
    Script,
    Valve
  }
}
