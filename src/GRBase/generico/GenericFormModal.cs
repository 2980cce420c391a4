/*
 * Base form for modal dialogs. Subclasses override the two data hooks, and Fecha ends ShowDialog
 * by setting DialogResult, which closes a modal form.
 */
using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>
    /// Base of the modal dialogs; Fecha closes with OK or Cancel.
    /// </summary>
    public class GenericFormModal : Form, IView
    {
        public virtual void AtribuiDataSources()
        {
        }

        public virtual void AtribuiDataBindings()
        {
        }

        public void showWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        public void showDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Virtual, and the tests override it to keep the message instead. The caption is the
        /// form's Text.
        /// </summary>
        public virtual void showMessage(System.Exception e)
        {
            MessageBox.Show(this, e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Fecha(bool ok)
        {
            DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
