/*
 * A named GPIO card that sets up channels and resets its values.
 */
namespace LORREVEX.Framework.GPIO.Interfaces
{
  public interface IGPIOModul
  {
    string CardName { get; }

    void GPIOSetup(int channel, double[] status, string[] text);

    void ResetValues();
  }
}
