namespace GRBase.generico.Views
{
    public partial class DestinatarioDeEmailView : GenericFormModal
    {
        /// <summary>
        /// Kept when OK is clicked, so it can still be read after the dialog is disposed.
        /// </summary>
        public string Destinatario { get; private set; }

        public DestinatarioDeEmailView(string destinatarioDefault)
        {
            InitializeComponent();
            tbDestinatario.Text = destinatarioDefault;
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            Destinatario = tbDestinatario.Text;
        }
    }
}
