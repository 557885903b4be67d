/*
 * Active protection states; every member except Unspecified carries a Description attribute
 * holding an identifier string.
 */
using System.ComponentModel;

namespace DataModel.Controllers.ActiveProtection
{
    public enum State
    {
        Unspecified = 0,
        [Description("ActiveProtection_State_Disabled")]
        Disabled,
        [Description("ActiveProtection_State_Enabled")]
        Enabled,
        [Description("ActiveProtection_State_Snoozed")]
        Snoozed
    }
}
