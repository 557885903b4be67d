/*
 * Event data type with no members and only a parameterless constructor.
 */
namespace DataModel.Controllers.Service
{
    public sealed class SystemEventData
    {
        public SystemEventData()
        { 
        }
    }
}
