/*
 * xUnit tests that show the real note dialog modally and act on it from its Shown event. Each test
 * signs in afresh and turns the customization parameter off. Parallel runs are disabled because
 * the sign-in, the parameter cache and the note store are static and shared between tests.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRAnotacoes.Views;
using WebserviceClients.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GRAnotacoes.Tests
{
    public class AnotacaoViewTests
    {
        /// <summary>
        /// Keeps the message instead of showing a message box, which would block the test.
        /// </summary>
        private class AnotacaoViewDeTeste : AnotacaoView
        {
            public string Mensagem;

            public AnotacaoViewDeTeste(AnotacaoDTO anotacao) : base(anotacao)
            {
            }

            /// <summary>
            /// Skips base, so no message box blocks the test, and keeps only the latest message.
            /// </summary>
            public override void showMessage(Exception e)
            {
                Mensagem = e.Message;
            }
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every test.
        /// </summary>
        public AnotacaoViewTests()
        {
            Login.Entra("Ana");
            Cache.ParametroDeSistemaCache.Parametros["DORNEVO_CUSTOMIZACAO_COMPRAS"] = false;
        }

        /// <summary>
        /// Shows the dialog modally, runs acao once it is on screen and closes it if it is still open.
        /// </summary>
        private static AnotacaoViewDeTeste abre(AnotacaoDTO anotacao, Action<AnotacaoViewDeTeste> acao)
        {
            var view = new AnotacaoViewDeTeste(anotacao);
            // Shown runs inside ShowDialog's message loop once the form is on screen, so clicks
            // and control lookups work here.
            view.Shown += (sender, e) =>
            {
                acao(view);
                // Closes the form only if acao neither closed it nor set DialogResult.
                if (view.Visible && view.DialogResult == DialogResult.None)
                    view.Close();
            };
            // Returns when the form closes. ShowDialog does not dispose the form, so its
            // properties stay readable afterwards.
            view.ShowDialog();
            return view;
        }

        private static Control controle(Form view, string nome)
        {
            // Searches nested containers too, and throws when no control has that name.
            return view.Controls.Find(nome, true)[0];
        }

        [Fact]
        public void Salvar_GuardaOTextoDigitadoEFechaComOK()
        {
            var anotacao = new AnotacaoDTO { IdVinculo = 7 };

            var view = abre(anotacao, v =>
            {
                controle(v, "tbTexto").Text = "Ligar para o fornecedor";
                ((Button)controle(v, "btSalvar")).PerformClick();
            });

            Assert.Equal(DialogResult.OK, view.DialogResult);
            // Relies on saving having written the new Id back into anotacao.
            var guardada = Ferramentas.ConsultaAnotacao(Login.SessionId, anotacao.Id);
            Assert.Equal("Ligar para o fornecedor", guardada.Texto);
            Assert.Equal(7, guardada.IdVinculo);
            Assert.Equal("Ana", guardada.NomeDoUsuario);
        }

        [Fact]
        public void Salvar_SemTextoRecusaENaoFecha()
        {
            var anotacao = new AnotacaoDTO { IdVinculo = 7 };
            var aberta = false;

            var view = abre(anotacao, v =>
            {
                ((Button)controle(v, "btSalvar")).PerformClick();
                // Checked inside Shown, before abre closes the form.
                aberta = v.Visible && v.DialogResult == DialogResult.None;
            });

            Assert.True(aberta);
            // Trim allows the message to carry surrounding whitespace.
            Assert.Equal("Texto não informado!", view.Mensagem.Trim());
            Assert.Equal(0, anotacao.Id);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PainelDoMotivo_SegueOParametroDORNEVO(bool isCustomizacaoDORNEVO)
        {
            Cache.ParametroDeSistemaCache.Parametros["DORNEVO_CUSTOMIZACAO_COMPRAS"] = isCustomizacaoDORNEVO;
            // Starts opposite to the expected value, so the assertion fails if the callback never
            // runs.
            var visivel = !isCustomizacaoDORNEVO;

            abre(new AnotacaoDTO { IdVinculo = 7 }, v => visivel = controle(v, "panelMotivo").Visible);

            Assert.Equal(isCustomizacaoDORNEVO, visivel);
        }
    }
}
