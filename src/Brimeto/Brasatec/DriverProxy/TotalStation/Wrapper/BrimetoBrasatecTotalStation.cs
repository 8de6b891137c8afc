/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
public class BrimetoBrasatecTotalStation {
  public BrimetoBrasatecTotalStation() {
  }
}

}
