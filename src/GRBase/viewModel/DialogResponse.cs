/*
 * The answer to a DialogRequest; Success tells whether the dialog succeeded.
 */
namespace GRBase.viewModel
{
    public class DialogResponse
    {
        public bool Success { get; set; }
    }
}
