/*
 * Three feature booleans, firewall, antivirus and antispyware, fixed at construction.
 */
namespace DataModel.Controllers.Service
{
    public sealed class Sku
    {
        /// <summary>
        /// The parameters run firewall, antivirus, antispyware, the reverse of the assignment order
        /// below.
        /// </summary>
        public Sku( bool hasFirewall, bool hasAntivirus, bool hasAntiSpyware )
        {
            HasAntiSpyware = hasAntiSpyware;
            HasAntiVirus   = hasAntivirus;
            HasFirewall = hasFirewall;
        }

        public bool HasAntiSpyware { get; private set; }

        public bool HasAntiVirus { get; private set; }

        public bool HasFirewall { get; private set; }
    }
}
