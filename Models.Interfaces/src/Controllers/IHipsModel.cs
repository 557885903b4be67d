// The code-injection protection (HIPS) settings.
using System.Collections.Generic;
using DataModel.Controllers.Firewall;
using ZENVIVIO.Consumer.Schemas.HipsConfig;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Models.Interfaces.Controllers
{
    public interface IHipsModel : IConfigurable
    {
        /// <summary>
        /// The action is the service's own SBHIPS_ActionEnum, not a data-model enum.
        /// </summary>
        SBHIPS_ActionEnum Action { get; set; }

        List<HipsConfigProgramsProgram> Exceptions { get; set; }

        bool IsEnabled { get; set; }

        /// <summary>
        /// Same signature as IFirewallModel.ResetToDefaults, using DefaultState from the firewall
        /// namespace.
        /// </summary>
        void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules);
    }
}
