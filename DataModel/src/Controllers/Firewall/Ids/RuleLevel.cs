/*
 * Ids rule levels ordered Low, Medium, High as 0, 1, 2.
 */
namespace DataModel.Controllers.Firewall.Ids
{
    public enum RuleLevel
    {
        Low,
        Medium,
        High
    }
}
