namespace Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// A radio setting: mode, channel and network id, each value within its range.
    /// </summary>
    public interface IRadioConfigurationTS
    {
        RadioMode RadioMode { get; }

        int ChannelMin { get; }

        int ChannelMax { get; }

        int NetworkIdMin { get; }

        int NetworkIdMax { get; }

        int Channel { get; set; }

        int NetworkId { get; set; }
    }
}
