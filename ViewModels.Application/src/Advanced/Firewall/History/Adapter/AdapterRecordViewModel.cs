/*
 * Holds one adapter history row whose values are converted once in the constructor from raw
 * strings and numbers into typed properties, none of which can be set from outside afterwards.
 */
using System;

using DataModel;

namespace ViewModels.Application.Advanced.Firewall.History.Adapter
{
    public sealed class AdapterRecordViewModel : ViewModelBase
    {
        public AdapterRecordViewModel(
            String date,
            String name,
            UInt32 medium,
            UInt32 status,
            String id,
            String ip,
            String mask,
            String macAddress,
            String networkId)
            : base()
        {
            // DateTime.Parse reads the text with the current culture and throws on null or on text
            // it cannot read, so a bad date prevents the row from being built at all.
            Date = DateTime.Parse(date);
            Id = id;
            Ip = ip;
            MacAddress = macAddress;
            Mask = mask;
            // These casts do not check that the number matches a defined member; an unknown value
            // is kept as a bare number of the enum type.
            Medium = (DataModel.Settings.Firewall.Adapter.AdapterMedium) medium;
            Name = name;
            NetworkId = networkId;
            Status = (DataModel.Settings.Firewall.Adapter.AdapterStatus) status;
        }

        public string Id { get; private set; }
        public string Ip { get; private set; }
        public string MacAddress { get; private set; }

        public string Mask { get; private set; }
        public DataModel.Settings.Firewall.Adapter.AdapterMedium Medium { get; private set; }
        public string Name { get; private set; }
        public string NetworkId { get; private set; }

        public DataModel.Settings.Firewall.Adapter.AdapterStatus Status { get; private set; }
        public DateTime Date { get; private set; }
    }
}
