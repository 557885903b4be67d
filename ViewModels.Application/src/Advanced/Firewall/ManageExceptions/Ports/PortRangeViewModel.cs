/*
 * Holds one port or port range for the port lists, with -1 in Start or End meaning no value, and
 * formats it for display.
 */
using EnumToStringMaps = ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Ports
{
    public sealed class PortRangeViewModel : ViewModelBase
    {
        private int _end = -1;
        private int _start = -1;

        /// <summary>
        /// A set End gives text like "Range: 1000-2000". Otherwise the start is looked up in the
        /// port-name map, and a port not found there shows as, for example, "5555-Unknown".
        /// </summary>
        public string FormattedPort
        {
            get
            {
                string portName = string.Empty;
                if (_end != -1)
                {
                    portName = string.Format("Range: {0}-{1}", _start, _end);
                }
                else if (!EnumToStringMaps.SBFirewall_PortMap.Items.TryGetValue(_start, out portName))
                {
                    portName = string.Format("{0}-Unknown", _start);
                }

                return portName;
            }
        }
        /// <summary>
        /// Empty or null texts leave a field at -1, so ("80", "") is a single port 80 with End -1.
        /// </summary>
        public PortRangeViewModel( string start, string end )
        {
            if ( !string.IsNullOrEmpty( start ) )
            {
                _start = int.Parse( start );
            }

            if ( !string.IsNullOrEmpty( end ) )
            {
                _end = int.Parse( end );
            }
        }

        public int End
        {
            get
            {
                return _end;
            }
            set
            {
                if ( value != _end )
                {
                    _end = value;
                    OnPropertyChanged( "End" );
                }
            }
        }

        public int Start
        {
            get
            {
                return _start;
            }
            set
            {
                if ( value != _start )
                {
                    _start = value;
                    OnPropertyChanged( "Start" );
                }
            }
        }
    }
}
