/*
 * Implements IViewServices with WinForms message boxes and the application cursor, so each message
 * call blocks until the user answers.
 */
using System.Windows.Forms;
using GRBase.Interfaces;

namespace GRBase
{
    public class ViewServices : IViewServices
    {
        public void ShowError(System.Exception e)
        {
            MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowInfo(string mensagem)
        {
            MessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool Confirm(string mensagem)
        {
            // Only a Yes answer returns true.
            return MessageBox.Show(mensagem, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void ShowWaitCursor()
        {
            // Sets the cursor through Cursor.Current rather than through one form's Cursor
            // property.
            Cursor.Current = Cursors.WaitCursor;
        }

        public void ShowDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
