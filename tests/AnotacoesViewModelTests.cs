/*
 * xUnit tests for the notes list view model, using hand-written fakes for the list window and the
 * message service. Each test saves two notes through Ferramentas and hands that list to a new view
 * model. It then checks the rows, the questions put to the view, the messages, the stored notes
 * and the e-mail files written. The constructor resets the static state first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRAnotacoes.Interfaces;
using GRAnotacoes.ViewModels;
using GRBase.Interfaces;
using WebserviceClients.Services;
using Xunit;

namespace GRAnotacoes.Tests
{
    public class AnotacoesViewModelTests
    {
        /// <summary>
        /// Stands for the WPF list window: records what was asked and answers as set.
        /// </summary>
        private class ViewDeTeste : IAnotacoesView
        {
            /// <summary>
            /// Records each question the view model asks, in order, so tests can check both
            /// sequence and count.
            /// </summary>
            public readonly List<string> Pedidos = new List<string>();
            public Func<AnotacaoDTO, bool> Edita;
            public string Destinatario = "cliente@example.com";
            public int IdContaEscolhida; // 0 cancels the choice
            /// <summary>
            /// Holds the default Id the view model offered on the last account question.
            /// </summary>
            public int IdContaOferecida;

            public bool EditaAnotacao(AnotacaoDTO anotacao)
            {
                return Edita(anotacao);
            }

            public string EditaDestinatarioDeEmail(string destinatarioDefault)
            {
                Pedidos.Add("destinatario " + destinatarioDefault);
                return Destinatario;
            }

            public SelectableItem SelecionaContaDeEmail(string titulo, ExtendedSelectableList contas, int idContaDefault)
            {
                Pedidos.Add("conta");
                IdContaOferecida = idContaDefault;
                // Returns null, meaning a cancelled choice, when IdContaEscolhida matches none of
                // the offered accounts.
                return contas.FirstOrDefault(c => c.Id == IdContaEscolhida);
            }
        }

        private class ViewServicesDeTeste : IViewServices
        {
            public readonly List<string> Mensagens = new List<string>();
            public bool Confirma;

            public void ShowError(Exception e) { Mensagens.Add(e.Message); }
            public void ShowInfo(string mensagem) { Mensagens.Add(mensagem); }
            public bool Confirm(string mensagem) { return Confirma; }
            public void ShowWaitCursor() { }
            public void ShowDefaultCursor() { }
        }

        private readonly ViewDeTeste view = new ViewDeTeste();
        private readonly ViewServicesDeTeste viewServices = new ViewServicesDeTeste();
        private readonly List<AnotacaoDTO> anotacoes = new List<AnotacaoDTO>();
        private readonly AnotacoesViewModel viewModel;

        public AnotacoesViewModelTests()
        {
            Login.Entra("Ana");
            // Login preferences are static. Resetting this to 0 keeps an account remembered by an
            // earlier test from being offered.
            Login.SetPreferencia("IdContaDeEmailAnotacoes", 0);
            CacheLocal.ContasDeEmail.Clear();
            // A fresh folder for each test, so emails() sees only this test's messages.
            Ferramentas.PastaDeEmails = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            foreach (var texto in new[] { "Primeira", "Segunda" })
            {
                var anotacao = new AnotacaoDTO { IdVinculo = 3, Texto = texto };
                Ferramentas.SalvaAnotacao(Login.SessionId, anotacao);
                anotacoes.Add(anotacao);
            }

            // The view model receives the same list object, and the tests later check it for edits
            // and removals.
            viewModel = new AnotacoesViewModel(view, viewServices, anotacoes, "cliente@example.com");
        }

        private string[] emails()
        {
            // Returns the text of the raw message files, or none when nothing was sent, because
            // the folder is created only on sending.
            return Directory.Exists(Ferramentas.PastaDeEmails) ? Directory.GetFiles(Ferramentas.PastaDeEmails).Select(File.ReadAllText).ToArray() : new string[0];
        }

        [Fact]
        public void Altera_MostraAEdicaoSalvaENaoACancelada()
        {
            var resets = 0;
            // Counts Reset notifications: the test expects one for each saved edit and none for a
            // cancelled one.
            viewModel.Detalhes.ListChanged += (sender, e) => resets += e.ListChangedType == ListChangedType.Reset ? 1 : 0;

            // Changes the text but reports a cancel, so the row must keep its old text.
            view.Edita = anotacao => { anotacao.Texto = "Cancelada"; return false; };
            viewModel.Altera(1);
            Assert.Equal("Segunda", viewModel.Detalhes[1].Texto);
            Assert.Equal(0, resets);

            view.Edita = anotacao =>
            {
                anotacao.Texto = "Segunda, alterada";
                anotacao.IdMotivo = 4;
                // The callback saves the edit itself, as the dialog does before closing with OK.
                Ferramentas.SalvaAnotacao(Login.SessionId, anotacao);
                return true;
            };
            viewModel.Altera(1);

            Assert.Equal("Segunda, alterada", viewModel.Detalhes[1].Texto);
            // IdMotivo 4 must appear as that reason's name in upper case.
            Assert.Equal("OUTROS", viewModel.Detalhes[1].NomeDoMotivo);
            Assert.Equal("Segunda, alterada", anotacoes[1].Texto);
            Assert.Equal("Primeira", anotacoes[0].Texto);
            Assert.Equal(1, resets);
            Assert.Empty(viewServices.Mensagens);
        }

        [Fact]
        public void Altera_AnotacaoQueOServidorNaoTemAvisa()
        {
            // Once the note is removed from the store, Altera must only warn.
            Ferramentas.ExcluiAnotacao(Login.SessionId, anotacoes[0].Id);

            viewModel.Altera(0);

            Assert.Equal(new[] { "Anotação não encontrada!" }, viewServices.Mensagens);
        }

        [Fact]
        public void Exclui_SoComConfirmacaoTiraAMesmaAnotacaoDasDuasListas()
        {
            var id = anotacoes[0].Id;

            // Confirma is still false, so this call must change nothing.
            viewModel.Exclui(0);
            Assert.Equal(2, viewModel.Detalhes.Count);
            Assert.NotNull(Ferramentas.ConsultaAnotacao(Login.SessionId, id));

            viewServices.Confirma = true;
            viewModel.Exclui(0);

            Assert.Null(Ferramentas.ConsultaAnotacao(Login.SessionId, id));
            // Index 0 was the first note, so only the second is left in both Detalhes and the
            // shared list.
            Assert.Equal("Segunda", viewModel.Detalhes.Single().Texto);
            Assert.Equal("Segunda", anotacoes.Single().Texto);
        }

        [Fact]
        public void EnviaPorEmail_PedeDestinatarioDepoisContaELembraAConta()
        {
            CacheLocal.ContasDeEmail[1] = "compras@example.com";
            CacheLocal.ContasDeEmail[2] = "financeiro@example.com";
            // With two accounts the view is asked which one to use, and the fake picks Id 2.
            view.IdContaEscolhida = 2;

            viewModel.EnviaPorEmail(1);
            // The second send must offer account 2, remembered from the first choice.
            viewModel.EnviaPorEmail(0);

            // The recipient is asked before the account each time, with the constructor's address
            // as the default.
            Assert.Equal(new[] { "destinatario cliente@example.com", "conta", "destinatario cliente@example.com", "conta" }, view.Pedidos);
            Assert.Equal(2, view.IdContaOferecida);
            // Index 1 is the second note, so its message holds that text and has the chosen
            // account as sender.
            var email = emails().Single(e => e.Contains("Segunda"));
            Assert.Contains("From: financeiro@example.com", email);
            Assert.Contains("To: cliente@example.com", email);
            Assert.Empty(viewServices.Mensagens);
        }

        [Fact]
        public void EnviaPorEmail_ComUmaContaNaoPerguntaQual()
        {
            CacheLocal.ContasDeEmail[1] = "compras@example.com";

            viewModel.EnviaPorEmail(0);

            Assert.Equal(new[] { "destinatario cliente@example.com" }, view.Pedidos);
            Assert.Contains("From: compras@example.com", emails().Single());
        }

        [Fact]
        public void EnviaPorEmail_SemContaOuCanceladoNaoEnvia()
        {
            // With no accounts the user is told so and nothing is asked.
            viewModel.EnviaPorEmail(0);
            Assert.Equal(new[] { "Nenhuma conta de e-mail cadastrada!" }, viewServices.Mensagens);

            CacheLocal.ContasDeEmail[1] = "compras@example.com";
            CacheLocal.ContasDeEmail[2] = "financeiro@example.com";
            view.Pedidos.Clear();
            viewModel.EnviaPorEmail(0);
            Assert.Equal(new[] { "destinatario cliente@example.com", "conta" }, view.Pedidos);

            view.Pedidos.Clear();
            // A null recipient cancels the send before the account question.
            view.Destinatario = null;
            viewModel.EnviaPorEmail(0);
            Assert.Equal(new[] { "destinatario cliente@example.com" }, view.Pedidos);

            // Only the no-account case produced a message, and no file was written in any case.
            Assert.Empty(emails());
            Assert.Single(viewServices.Mensagens);
        }
    }
}
