using GalaSoft.MvvmLight.Messaging;
namespace Controllers
{
    /// <summary>
    /// Interface for all Controllers
    /// </summary>
    public interface IController
    {
        /// <summary>
        /// Controllers expose the messenger they send and receive through.
        /// </summary>
        IMessenger Messenger { get; }
    }

    /// <summary>
    /// Marker for MainPresentationController, has Start()
    /// </summary>
    public interface IMainPresentationController : IController
    {
        /// <summary>
        /// Starts the main presentation.
        /// </summary>
        void Start();
    }
}
