/*
 * WinForms modal dialog for editing one note: the constructor builds an AnotacaoViewModel over the
 * DTO with this form as its view. On Load the reason combo gets its list, and the combo, text box
 * and reason panel are bound to the view model. Salvar hands off to Salva, which calls Fecha(true)
 * on success.
 */
using System.Windows.Forms;
using GRAnotacoes.ViewModels;
using GRBase.generico;

namespace GRAnotacoes.Views
{
    public partial class AnotacaoView : GenericFormModal
    {
        private readonly AnotacaoViewModel viewModel;

        public string Texto => viewModel.Texto;

        public AnotacaoView(DataTransfer.DTO.AnotacaoDTO anotacao)
        {
            InitializeComponent();
            viewModel = new AnotacaoViewModel(this, anotacao);
        }

        public override void AtribuiDataSources()
        {
            cbMotivo.DataSource = viewModel.Motivos;
        }

        public override void AtribuiDataBindings()
        {
            cbMotivo.DataBindings.Add("SelectedValue", viewModel, "IdMotivo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTexto.DataBindings.Add("Text", viewModel, "Texto", true, DataSourceUpdateMode.OnPropertyChanged);
            panelMotivo.DataBindings.Add("Visible", viewModel, "IsMotivoVisivel");
        }

        private void view_Load(object sender, System.EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btSalvar_Click(object sender, System.EventArgs e)
        {
            viewModel.Salva();
        }
    }
}
