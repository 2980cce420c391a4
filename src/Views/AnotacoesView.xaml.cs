/*
 * WPF window listing notes, with an AnotacoesViewModel as its DataContext; each button passes the
 * grid's selected index to the matching view-model action. It also implements IAnotacoesView by
 * opening WinForms modal dialogs and turning their results into return values: true, a recipient
 * or an account on OK, and false or null otherwise.
 */
using System.Collections.Generic;
using System.Windows;
using DataTransfer.DTO;
using Domain.selectable;
using GRAnotacoes.Interfaces;
using GRAnotacoes.ViewModels;
using GRBase;
using GRBase.generico.Views;
using WebserviceClients.Services;

namespace GRAnotacoes.Views
{
    public partial class AnotacoesView : Window, IAnotacoesView
    {
        /// <summary>
        /// Read from DataContext on each use, so it is null if DataContext holds another type.
        /// </summary>
        private AnotacoesViewModel viewModel => DataContext as AnotacoesViewModel;

        public AnotacoesView(List<AnotacaoDTO> anotacoes)
        {
            InitializeComponent();
            DataContext = new AnotacoesViewModel(this, new ViewServices(), anotacoes);
        }

        public AnotacoesView(List<AnotacaoDTO> anotacoes, string destinatarioDefault)
        {
            InitializeComponent();
            DataContext = new AnotacoesViewModel(this, new ViewServices(), anotacoes, destinatarioDefault);
        }

        public bool EditaAnotacao(AnotacaoDTO anotacao)
        {
            var editaAnotacaoView = new AnotacaoView(anotacao);
            editaAnotacaoView.ShowDialog();

            // Only OK counts as success, and the result is read before the form is disposed.
            var response = editaAnotacaoView.DialogResult == System.Windows.Forms.DialogResult.OK;
            editaAnotacaoView.Dispose();

            return response;
        }

        public string EditaDestinatarioDeEmail(string destinatarioDefault)
        {
            var form = new DestinatarioDeEmailView(destinatarioDefault);
            form.ShowDialog();
            // Null for any result other than OK, which the view model treats as a cancel.
            var destinatario = form.DialogResult == System.Windows.Forms.DialogResult.OK ? form.Destinatario : null;

            form.Dispose();
            return destinatario;
        }

        public SelectableItem SelecionaContaDeEmail(string titulo, ExtendedSelectableList contas, int idContaDefault)
        {
            var form = new GRBase.generico.Views.SelecionaItemView(titulo, contas, idContaDefault);
            form.ShowDialog();
            // Null unless the picker closed with OK; EnviaPorEmail then stops without sending.
            var item = form.DialogResult == System.Windows.Forms.DialogResult.OK ? form.ItemSelecionado : null;

            form.Dispose();
            return item;
        }

        private void btCopiar_OnClick(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected; the view model's error handling deals
            // with that index.
            viewModel.Copia(DataGrid.SelectedIndex);
        }

        private void btAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Altera(DataGrid.SelectedIndex);
        }

        private void btExcluir_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Exclui(DataGrid.SelectedIndex);
        }

        private void btEnviarPorEmail_Click(object sender, RoutedEventArgs e)
        {
            viewModel.EnviaPorEmail(DataGrid.SelectedIndex);
        }
    }
}
