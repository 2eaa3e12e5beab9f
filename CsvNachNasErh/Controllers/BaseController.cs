/*
 * Base for controllers whose Messenger defaults to the shared MvvmLight messenger; derived classes
 * may override it.
 */
using GalaSoft.MvvmLight.Messaging;

namespace Controllers
{
    public abstract class BaseController : IController
    {
        public BaseController()
        {
        }

        public virtual IMessenger Messenger
        {
            get
            {
                return GalaSoft.MvvmLight.Messaging.Messenger.Default;
            }
        }
    }
}
