/*
 * Holds an IIS model with change notification for view bindings and exposes commands; the back
 * command navigates through a WindowHelper callback.
 */
using System.Windows.Input;
using ZenraRo.Command;
using ZenraRo.Core.MVVM;
using ZenraRo.Model;

namespace ZenraRo.ViewModel
{
    /// <summary>
    /// 添加虚拟目录
    /// </summary>
    public class PageAVDViewModel : ViewModelBase
    {
        private IISModel iISModel;

        public PageAVDViewModel(IISModel Model)
        {
            this.IISModel = Model;
        }

        public IISModel IISModel
        {
            get { return iISModel; }
            set
            {
                iISModel = value;
                // Lets bindings re-read the model after any replacement, including the one made in
                // the constructor.
                RaisePropertyChanged(nameof(IISModel));
            }
        }

        public ICommand AddVirtualDirectoryCommand
        {
            get
            {
                return new RelayCommand((obj) =>
                {

                });
            }
        }
        public ICommand BackVDMCommand
        {
            get
            {
                // Each get builds a new command instance.
                return new RelayCommand((obj) =>
                {
                    // Does nothing when no navigation callback is registered.
                    WindowHelper.ShowPageVirtualDirectoryManagement?.Invoke();
                });
            }
        }
    }
}
