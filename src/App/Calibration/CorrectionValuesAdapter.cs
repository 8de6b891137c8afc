/*
 * Exposes instrument correction values from a total-station proxy as driver-common error types.
 * GetError chooses a correction value type from the requested interface type, fetches that error
 * from the proxy and wraps it in a matching adapter. Each adapter class converts the generic proxy
 * error to its specific proxy view and passes the values it reads to its base constructor. The
 * sensor must be connected both when the adapter is built and on each GetError call, otherwise
 * NotConnectedException is thrown.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using CorrectionValueType = Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.CorrectionValueTypeProxy;
using BrimetoInstrumentErrorProxy = Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy;

namespace App.Calibration
{
  internal class CorrectionValuesAdapter : Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.BrasatecCorrectionValuesBase 
  {
    #region private

    /// <summary>
    /// Kept to re-check the connection state on every GetError call.
    /// </summary>
    private readonly TotalStationSensor _proxySensor;
    private readonly IBrasatecCorrectionValuesProxy _impl;

    #endregion

    #region constructor

    public CorrectionValuesAdapter(TotalStationSensor proxySensor, IBrasatecInterfaceProxy brasatecInterface)
    {
      _proxySensor = proxySensor;

      // The check comes before the native lookup, so a disconnected sensor never reaches
      // getBrasatecCorrectionValues and no adapter is created.
      if (_proxySensor.ConnectionState != global::Brimeto.Brasatec.Connection.ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      _impl = IBrasatecCorrectionValuesProxy.getBrasatecCorrectionValues(brasatecInterface);
    }

    #endregion

    #region methods

    /// <summary>
    /// Dispatch compares the type argument exactly, so a type not listed here, including one
    /// derived from a listed interface, ends in NotSupportedException. For example
    /// GetError&lt;ITrunnionAxisError&gt;() asks for IT_TrunnionAxisError and returns a
    /// TrunnionAxisErrorAdapter built from its angle.
    /// </summary>
    public override TInstrumentError GetError<TInstrumentError>()
    {
      if (_proxySensor.ConnectionState != global::Brimeto.Brasatec.Connection.ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      if (typeof(TInstrumentError) == typeof(IOpticalCollimationError))
      {
        BrimetoInstrumentErrorProxy brimetoError = _impl.getError(CorrectionValueType.IT_OpticalCollimation);
        // A null from the proxy yields default, which is null for these interface types. The cast
        // through object is needed because an adapter cannot be converted straight to an
        // unconstrained type parameter; it succeeds at runtime only if the adapter implements the
        // requested type.
        return brimetoError == null ? default(TInstrumentError) : (TInstrumentError)(object) new OpticalCollimationErrorAdapter(brimetoError);
      }        
      
      if (typeof(TInstrumentError) == typeof(ITrackerCollimationError))
      {
        BrimetoInstrumentErrorProxy brimetoError = _impl.getError(CorrectionValueType.IT_TrackerCollimation);
        return brimetoError == null ? default(TInstrumentError) : (TInstrumentError)(object) new TrackerCollimationErrorAdapter(brimetoError);
      }

      if (typeof(TInstrumentError) == typeof(IGreenHighPowerLaserCollimationError))
      {
        BrimetoInstrumentErrorProxy brimetoError = _impl.getError(CorrectionValueType.IT_GreenHighPowerLaserCollimationError);
        return brimetoError == null ? default(TInstrumentError) : (TInstrumentError)(object) new GreenHighPowerLaserErrorAdapter(brimetoError);
      }
      
      if (typeof(TInstrumentError) == typeof(ITrunnionAxisError))
      {
        BrimetoInstrumentErrorProxy brimetoError = _impl.getError(CorrectionValueType.IT_TrunnionAxisError);
        return brimetoError == null ? default(TInstrumentError) : (TInstrumentError)(object) new TrunnionAxisErrorAdapter(brimetoError);
      }
      
      if (typeof(TInstrumentError) == typeof(ITiltOffset))
      {
        BrimetoInstrumentErrorProxy brimetoError = _impl.getError(CorrectionValueType.IT_TiltOffset);
        return brimetoError == null ? default(TInstrumentError) : (TInstrumentError)(object) new TiltOffsetAdapter(brimetoError);
      }

      // Reached for any type argument none of the checks above matched.
      throw new NotSupportedException();
    }
    #endregion
  }

  #region internal sub-classes

  internal class TiltOffsetAdapter : global::Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Corrections.TiltOffset
  {
    /// <summary>
    /// The values have to be read in the base initializer, before the instance exists, hence a
    /// static helper. It is called once per argument, converting the same proxy error twice.
    /// </summary>
    public TiltOffsetAdapter(BrimetoInstrumentErrorProxy impl) : base(GetImpl(impl).getTrunnion(), GetImpl(impl).getSighting())
    {
    }

    private static ITiltOffsetProxy GetImpl(BrimetoInstrumentErrorProxy impl)
    {
      return BrimetoInstrumentErrorProxy.getTiltOffset(impl);
    }
  }

  internal class TrackerCollimationErrorAdapter : global::Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrackerCollimationError
  {
    /// <summary>
    /// Horizontal and vertical angles come from the tracker view of the proxy error, in that order.
    /// </summary>
    public TrackerCollimationErrorAdapter(BrimetoInstrumentErrorProxy impl) : base(GetImpl(impl).getHorizontalAngle(), GetImpl(impl).getVerticalAngle())
    {
    }

    private static ITrackerCollimationErrorProxy GetImpl(BrimetoInstrumentErrorProxy impl)
    {
      return BrimetoInstrumentErrorProxy.getTrackerCollimationError(impl);
    }
  }

  internal class TrunnionAxisErrorAdapter : global::Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrunnionAxisError
  {
    /// <summary>
    /// Only a single angle is read, the one value this base constructor takes.
    /// </summary>
    public TrunnionAxisErrorAdapter(BrimetoInstrumentErrorProxy impl) : base(GetImpl(impl).getAngle())
    {
    }

    private static ITrunnionAxisErrorProxy GetImpl(BrimetoInstrumentErrorProxy impl)
    {
      return BrimetoInstrumentErrorProxy.getTrunnionAxisError(impl);
    }
  }

  #endregion
}
