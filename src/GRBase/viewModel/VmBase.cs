/*
 * A base view model that raises PropertyChanged and pairs a DialogRequest with a DialogResponse.
 * Only setting DialogResponse raises a notification; setting DialogRequest does not.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GRBase.viewModel
{
    public class VmBase : INotifyPropertyChanged
    {
        private DialogResponse dialogResponse;

        public event PropertyChangedEventHandler PropertyChanged;

        public DialogRequest DialogRequest { get; set; }
        /// <summary>
        /// Raises "DialogResponse", so handlers read the answer to the pending DialogRequest.
        /// </summary>
        public DialogResponse DialogResponse { get => dialogResponse; set { dialogResponse = value; notify(); } }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters can call notify()
        /// without a string.
        /// </summary>
        protected void notify([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
