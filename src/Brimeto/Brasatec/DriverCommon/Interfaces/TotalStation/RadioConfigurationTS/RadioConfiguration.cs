/*
 * Holds a radio mode and a channel and network id, each with inclusive limits. The mode and limits
 * are fixed by the constructor. The channel and network id can change later through their
 * properties, which check the new value against its limits and throw ArgumentOutOfRangeException
 * before anything is stored.
 */
using System;
using Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// A radio setting held as values; a channel or network id outside its range is rejected.
    /// </summary>
    public class RadioConfiguration : IRadioConfigurationTS
    {
        private int _channel;
        private int _networkId;

        /// <summary>
        /// The first channel and network id go straight into the fields without the setters' range
        /// check, so no overridable setter is called from the constructor.
        /// </summary>
        public RadioConfiguration(RadioMode radioMode, int channelMin, int channelMax, int networkIdMin, int networkIdMax,
            int channel, int networkId)
        {
            this.RadioMode = radioMode;
            this.ChannelMin = channelMin;
            this.ChannelMax = channelMax;
            this.NetworkIdMin = networkIdMin;
            this.NetworkIdMax = networkIdMax;
            _channel = channel;
            _networkId = networkId;
        }

        public RadioMode RadioMode { get; private set; }

        public int ChannelMin { get; private set; }

        public int ChannelMax { get; private set; }

        public int NetworkIdMin { get; private set; }

        public int NetworkIdMax { get; private set; }

        public virtual int Channel
        {
            get { return _channel; }
            set
            {
                // Both limits are allowed: with ChannelMin 1 and ChannelMax 16, the value 16 is
                // stored, while 17 throws and the old channel stays.
                if (value < ChannelMin || value > ChannelMax)
                    throw new ArgumentOutOfRangeException("value", "Channel is out of range.");

                _channel = value;
            }
        }

        public virtual int NetworkId
        {
            get { return _networkId; }
            set
            {
                // The same inclusive check as for the channel: with limits 0 and 255, the value
                // 255 is kept, while 256 throws and leaves the previous id in place.
                if (value < NetworkIdMin || value > NetworkIdMax)
                    throw new ArgumentOutOfRangeException("value", "Network id is out of range.");

                _networkId = value;
            }
        }
    }
}
