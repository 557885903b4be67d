// The web filter settings and its blocked-site exceptions.
using System.Collections.Generic;
using DataModel.Controllers.Firewall;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;

namespace Models.Interfaces.Controllers
{
    public interface IWebFilterModel : IConfigurable
    {
        /// <summary>
        /// The list has a setter as well, so callers can replace the whole exceptions list, not
        /// only edit its items.
        /// </summary>
        List<WebConfigBadUrlBlockingExceptionsBadUrlBlockingException> BadUrlBlockingExceptions { get; set; }

        bool IsEnabled { get; set; }

        void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules);

        /// <summary>
        /// Callers may leave the flag out; it defaults to true.
        /// </summary>
        void SaveExceptions(bool fireConfigurationChangedEvent = true);
    }
}
