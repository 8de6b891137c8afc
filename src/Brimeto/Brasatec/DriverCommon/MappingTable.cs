using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// A one-to-one table between an app value and its driver counterpart, filled once by the
    /// derived class and shared through <see cref="Map"/>; it looks up in both directions.
    /// </summary>
    public abstract class MappingTable<TSelf, TKey, TValue>
        where TSelf : MappingTable<TSelf, TKey, TValue>, new()
    {
        private static TSelf _map;

        private readonly Dictionary<TKey, TValue> _keyToValue = new Dictionary<TKey, TValue>();

        private readonly Dictionary<TValue, TKey> _valueToKey = new Dictionary<TValue, TKey>();

        public static TSelf Map
        {
            get
            {
                if (_map == null)
                {
                    TSelf map = new TSelf();
                    map.Fill();
                    _map = map;
                }
                return _map;
            }
        }

        protected abstract void Fill();

        protected void Add(TKey key, TValue value)
        {
            _keyToValue.Add(key, value);
            _valueToKey.Add(value, key);
        }

        public TValue MapKeyToValue(TKey key)
        {
            return _keyToValue[key];
        }

        public TKey MapValueToKey(TValue value)
        {
            return _valueToKey[value];
        }
    }
}
