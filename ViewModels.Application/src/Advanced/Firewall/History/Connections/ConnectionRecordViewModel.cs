/*
 * Represents one network connection as a mutable, bindable row: it is created empty by the
 * parameterless constructor and then filled or updated through its setters. Each setter stores the
 * value and raises a property-change notification so bound views refresh. Most setters skip the
 * notification when the value is unchanged; Owner and Protocol behave differently, as noted there.
 * Counters and ports are UInt32, so they range from 0 to 4294967295 and cannot be negative.
 */
using System;
using Zenvivio.ObjectModel.Events;

namespace ViewModels.Application.Advanced.Firewall.History.Connections
{
    public sealed class ConnectionRecordViewModel : ViewModelBase
    {
        /// <summary>
        /// All numeric fields start at 0 and all string fields at null until a setter runs.
        /// </summary>
        private UInt32 bytesIn = 0;
        private UInt32 bytesOut = 0;
        private String localAddress;
        private UInt32 localPort = 0;
        private String owner;
        private UInt32 protocol = 0;
        private String remoteAddress;
        private UInt32 remotePort = 0;
        private UInt32 speedIn = 0;
        private UInt32 speedOut = 0;

        /// <summary>
        /// Gets the bytes in.
        /// </summary>
        /// <value>The bytes in.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 BytesIn
        {
            get { return this.bytesIn; }
            set
            {
                // Comparing before assigning means that setting the same count again raises no
                // notification; every setter except Protocol follows this pattern.
                if (value != this.bytesIn)
                {
                    this.bytesIn = value;
                    this.OnPropertyChanged("BytesIn");
                }
            }
        }

        /// <summary>
        /// Gets the bytes out.
        /// </summary>
        /// <value>The bytes out.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 BytesOut
        {
            get { return this.bytesOut; }
            set
            {
                if (value != this.bytesOut)
                {
                    this.bytesOut = value;
                    this.OnPropertyChanged("BytesOut");
                }
            }
        }

        /// <summary>
        /// Gets the local address.
        /// </summary>
        /// <value>The local address.</value>
        /// --------------------------------------------------------------------------------
        public String LocalAddress
        {
            get { return this.localAddress; }
            set
            {
                // For strings, != compares contents rather than references, so an equal string
                // from another source raises no notification.
                if (value != this.localAddress)
                {
                    this.localAddress = value;
                    this.OnPropertyChanged("LocalAddress");
                }
            }
        }

        /// <summary>
        /// Gets the local port.
        /// </summary>
        /// <value>The local port.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 LocalPort
        {
            get { return this.localPort; }
            set
            {
                if (value != this.localPort)
                {
                    // Ports are not range-checked here, so values above 65535 are stored and shown
                    // as given.
                    this.localPort = value;
                    this.OnPropertyChanged("LocalPort");
                }
            }
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value>The owner.</value>
        /// --------------------------------------------------------------------------------
        public String Owner
        {
            get { return this.owner; }
            set
            {
                // The incoming value is compared with the stored file name, not with the path it
                // came from, so the test matches only when the value has no directory part. For
                // example, setting C:\Apps\tool.exe stores tool.exe; setting the same path again
                // compares C:\Apps\tool.exe with tool.exe, finds them different and raises Owner
                // again.
                if (value != this.owner)
                {
                    // Path.GetFileName keeps only the text after the last directory separator and
                    // returns null for null input.
                    this.owner = System.IO.Path.GetFileName(value);
                    this.OnPropertyChanged("Owner");
                }
            }
        }

        /// <summary>
        /// Gets the protocol.
        /// </summary>
        /// <value>The protocol.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 Protocol
        {
            get { return this.protocol; }
            set
            {
                // This setter has no equality check, so every assignment raises a Protocol
                // notification, even when the number is unchanged.
                this.protocol = value;
                this.OnPropertyChanged("Protocol");
            }
        }

        /// <summary>
        /// Gets the remote address.
        /// </summary>
        /// <value>The remote address.</value>
        /// --------------------------------------------------------------------------------
        public String RemoteAddress
        {
            get { return this.remoteAddress; }
            set
            {
                if (value != this.remoteAddress)
                {
                    this.remoteAddress = value;
                    this.OnPropertyChanged("RemoteAddress");
                }
            }
        }

        /// <summary>
        /// Gets the remote port.
        /// </summary>
        /// <value>The remote port.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 RemotePort
        {
            get { return this.remotePort; }
            set
            {
                if (value != this.remotePort)
                {
                    this.remotePort = value;
                    this.OnPropertyChanged("RemotePort");
                }
            }
        }

        /// <summary>
        /// Gets the speed in.
        /// </summary>
        /// <value>The speed in.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 SpeedIn
        {
            get { return this.speedIn; }
            set
            {
                if (value != this.speedIn)
                {
                    // Speeds are stored exactly as given and are not derived from the byte
                    // counters, so callers must set both kinds themselves.
                    this.speedIn = value;
                    this.OnPropertyChanged("SpeedIn");
                }
            }
        }

        /// <summary>
        /// Gets the speed out.
        /// </summary>
        /// <value>The speed out.</value>
        /// --------------------------------------------------------------------------------
        public UInt32 SpeedOut
        {
            get { return this.speedOut; }
            set
            {
                if (value != this.speedOut)
                {
                    this.speedOut = value;
                    this.OnPropertyChanged("SpeedOut");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionRecordViewModel"/> class.
        /// </summary>
        public ConnectionRecordViewModel() : base () { }
    }
}
