// STAND-IN: Microsoft.Practices.Prism is not served. These classes keep its names for what the
// WPF controls call and hand the work on to the served MvvmLightLibsStd10: NotificationObject is an
// ObservableObject (RaisePropertyChanged by name and by expression), DelegateCommand a RelayCommand
// (RaiseCanExecuteChanged).
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Microsoft.Practices.Prism.ViewModel
{
    public abstract class NotificationObject : ObservableObject
    {
    }
}

namespace Microsoft.Practices.Prism.Commands
{
    public class DelegateCommand : RelayCommand
    {
        public DelegateCommand(Action executeMethod) : base(executeMethod)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod) : base(executeMethod, canExecuteMethod)
        {
        }
    }
}
