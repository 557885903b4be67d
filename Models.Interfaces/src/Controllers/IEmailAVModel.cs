// The e-mail protection settings.
using System.Collections.Generic;
using ZENVIVIO.Consumer.Schemas.EmailAVConfig;

namespace Models.Interfaces.Controllers
{
    public interface IEmailAVModel : IConfigurable
    {
        /// <summary>
        /// A settable list of allowed addresses from the e-mail config schema.
        /// </summary>
        List<EmailConfigAllowedAddress> Addresses { get; set; }

        /// <summary>
        /// Ports are uint, so the type alone admits values past 65535, the same as OutboundPort.
        /// </summary>
        uint InboundPort { get; set; }

        bool IsAntiPhishingEnabled { get; set; }

        bool IsEnabled { get; set; }

        bool IsOtherMailClientEnabled { get; set; }

        bool IsOutlookEnabled { get; set; }

        bool IsOutlookExpressEnabled { get; set; }

        bool IsSpamFilteringEnabled { get; set; }

        bool IsWindowsLiveMailEnabled { get; set; }

        uint OutboundPort { get; set; }

        bool ShouldQuarantineCopy { get; set; }
    }
}
