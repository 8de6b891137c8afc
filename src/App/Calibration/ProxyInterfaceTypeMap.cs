/*
 * Builds a lookup that pairs device interface identifiers from the TotalStation, Scanner, Vision
 * and general interface enumerations with matching proxy-wrapper identifiers. It does this by
 * extending the inherited map's Fill step with twenty-four extra pairs. A single shared instance
 * is exposed through a static field, so callers can translate between the two identifier sets
 * without building their own map.
 */
namespace App.Calibration {
/// <summary>
/// Only Fill is overridden, so the storage and lookup behaviour come entirely from the inherited
/// map.
/// </summary>
internal class ProxyInterfaceTypeMap : Brimeto.Brasatec.DriverProxy.Common.Bridge.InterfaceTypeMap {
/// <summary>
/// Each entry is a pair whose first argument is the device-side interface type and whose second is
/// the proxy-side type.
/// </summary>
protected override void Fill() {
  // The inherited entries are added before the ones below, so the base map's pairs are already
  // present when these are added.
  base.Fill();
  // From here on, most pairs share the same member name on both sides, such as TrackLight to
  // TrackLight.
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.TargetAiming, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.TargetAim);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.TrackLight, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.TrackLight);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.HorizontalAngleAdjustment, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.HorizontalAngleAdjustment);
  Add(Brimeto.Brasatec.Interfaces.InterfaceType.StatusLight, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.StatusLight);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.LaserPlummet, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.LaserPlummet);
  // Scanner and Vision keys come from their own enumerations, while StatusLight,
  // CommunicationQuality, Display and StartupConfiguration use the general InterfaceType set.
  Add(Brimeto.Brasatec.Interfaces.Scanner.InterfaceTypeScanner.Scanner, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Scanner);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Reticle, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Reticle);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Target, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Target);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.IdleAngles, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.IdleAngles);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Search, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Search);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.MultiTargetSearch, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.MultiTargetSearch);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Tracking, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Tracking);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Measurement, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Measurement);
  Add(Brimeto.Brasatec.Interfaces.InterfaceType.CommunicationQuality, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.CommunicationQuality);
  Add(Brimeto.Brasatec.Interfaces.InterfaceType.Display, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Display);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.RadioConfigurationTS, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.RadioConfigurationTS);
  Add(Brimeto.Brasatec.Interfaces.Vision.InterfaceTypeVision.Vision, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Vision);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.ServoFocus, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.ServoFocus);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Face, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.Face);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.CorrectionValues, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.CorrectionValues);
  Add(Brimeto.Brasatec.Interfaces.InterfaceType.StartupConfiguration, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.StartupConfiguration);
  // The last three proxy values use upper-case names, and the PpmCorrectionParameter key is paired
  // with WEATHERCORRECTION rather than a like-named member, so these pairs cannot be inferred from
  // the names.
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.Pressure, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.PRESSURE);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.PpmCorrectionParameter, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.WEATHERCORRECTION);
  Add(Brimeto.Brasatec.Interfaces.TotalStation.InterfaceTypeTotalStation.TiltCompensator, Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrasatecInterfaceTypeProxy.TILTCOMPENSATOR);
}
/// <summary>
/// The instance is created during type initialization and shared by every caller that reads this
/// field.
/// </summary>
internal static readonly ProxyInterfaceTypeMap Instance = new ProxyInterfaceTypeMap();
/// <summary>
/// The constructor is public, so separate maps can still be built besides the shared Instance.
/// </summary>
public ProxyInterfaceTypeMap() : base()
{}
}
}
