/*
 * Describes a dialog that a view model asks its view to open.
 */
namespace GRBase.viewModel
{
    public class DialogRequest
    {
        public string DialogName { get; set; }
        public object Data { get; set; }
        public object[] Parameters { get; set; }
    }
}
