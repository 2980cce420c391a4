/*
 * Cursor, message and close calls that GenericFormModal provides to every dialog.
 */
namespace GRBase.generico
{
    public interface IView
    {
        void showWaitCursor();
        void showDefaultCursor();
        void showMessage(System.Exception e);
        void Fecha(bool ok);
    }
}
