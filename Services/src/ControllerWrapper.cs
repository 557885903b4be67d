/*
 * Base for controller singletons. ControllerInstance creates K with its parameterless constructor
 * on first access and caches it as I, and each constructed wrapper type holds one static log4net
 * logger.
 */
namespace Services.Controllers
{
    using Infrastructure;

    public class ControllerWrapper<T, K, I> : Singleton<T>
        where T : class
        where K : I, new()
        where I : class
    {
        private I controllerInstance = null;
        private K controllerObject;
        protected I ControllerInstance
        {
            get
            {
                if (controllerInstance == null)
                {
                    controllerObject = new K();
                    controllerInstance = (I)controllerObject;
                }
                return controllerInstance;
            }
        }
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
