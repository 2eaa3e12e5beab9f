/*
 * Empty common base for view models on top of the MvvmLight ViewModelBase.
 */
namespace ViewModels
{
    public abstract class BaseViewModel:GalaSoft.MvvmLight.ViewModelBase
    {
        public BaseViewModel()
            : base()
        {
        }
    }
}
