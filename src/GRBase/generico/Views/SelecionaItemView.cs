/*
 * A modal list picker. The constructor stores the items and the default Id; on Load the list is
 * bound and the item whose Id equals the default is preselected. ItemSelecionado reads the choice
 * after ShowDialog returns.
 */
using Domain.selectable;

namespace GRBase.generico.Views
{
    public partial class SelecionaItemView : GenericFormModal
    {
        private readonly ExtendedSelectableList itens;
        private readonly int idDefault;

        public SelectableItem ItemSelecionado => lbItens.SelectedItem as SelectableItem;

        public SelecionaItemView(string titulo, ExtendedSelectableList itens, int idDefault)
        {
            InitializeComponent();
            Text = titulo;
            this.itens = itens;
            this.idDefault = idDefault;
        }

        /// <summary>
        /// Runs from view_Load, once the list can take SelectedValue.
        /// </summary>
        public override void AtribuiDataSources()
        {
            lbItens.DataSource = itens;
            // ValueMember is Id, so this matches idDefault against each item's Id.
            lbItens.SelectedValue = idDefault;
        }

        private void view_Load(object sender, System.EventArgs e)
        {
            AtribuiDataSources();
        }
    }
}
