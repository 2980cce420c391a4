/*
 * Declares the message, confirmation and cursor calls that a view model can make.
 */
namespace GRBase.Interfaces
{
    public interface IViewServices
    {
        void ShowError(System.Exception e);
        void ShowInfo(string mensagem);
        bool Confirm(string mensagem);
        void ShowWaitCursor();
        void ShowDefaultCursor();
    }
}
