/*
 * View model for the notes list: each AnotacaoDTO is wrapped in a Detalhe row in Detalhes, and the
 * copy, edit, delete and e-mail actions are addressed by the grid's row index. Detalhes is filled
 * from anotacoes in the same order, so one index selects the same note in both lists. Editing uses
 * a DialogRequest/DialogResponse pair: Altera sets both, and the PropertyChanged handler
 * registered in the constructors applies the edited copy back to the row when a successful
 * response is notified. Service calls take the session id from Login, and errors go through the
 * view services.
 */
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRAnotacoes.Interfaces;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace GRAnotacoes.ViewModels
{
    public class AnotacoesViewModel : VmBase
    {
        private readonly IAnotacoesView view;
        private readonly GRBase.Interfaces.IViewServices viewServices;

        private readonly List<AnotacaoDTO> anotacoes;
        private readonly string destinatarioDefault;

        public bool IsCustomizacaoDORNEVO => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");

        /// <summary>
        /// Builds a new list from CacheLocal.ContasDeEmail on every access.
        /// </summary>
        private ExtendedSelectableList ContasDeEmail => 
            new ExtendedSelectableListFactory().Create(CacheLocal.ContasDeEmail);
        /// <summary>
        /// Kept as a user preference under "IdContaDeEmailAnotacoes" with 0 as the default; an
        /// unchanged value is neither written nor notified.
        /// </summary>
        public int IdContaDeEmailDefault
        {
            get => Login.GetPreferenciaAsInt("IdContaDeEmailAnotacoes", 0);
            set
            {
                if (IdContaDeEmailDefault == value) return;
                Login.SetPreferencia("IdContaDeEmailAnotacoes", value);
                notify();
            }
        }

        public ExtendedBindingList<Detalhe> Detalhes { get; } = new ExtendedBindingList<Detalhe>();

        /// <summary>
        /// Leaves view, services and list unset, attaches no handler and loads no rows.
        /// </summary>
        public AnotacoesViewModel()
        {
        }

        public AnotacoesViewModel(IAnotacoesView view, GRBase.Interfaces.IViewServices viewServices, List<AnotacaoDTO> anotacoes)
        {
            this.view = view;
            this.viewServices = viewServices;
            this.anotacoes = anotacoes;

            // Must be attached before Altera assigns a DialogResponse, since this handler is what
            // copies the edit back into the row.
            PropertyChanged += propertyChanged;
            carregaAnotacoes();

        }

        public AnotacoesViewModel(IAnotacoesView view, GRBase.Interfaces.IViewServices viewServices, List<AnotacaoDTO> anotacoes, string destinatarioDefault)
        {
            this.view = view;
            this.viewServices = viewServices;
            this.anotacoes = anotacoes;
            this.destinatarioDefault = destinatarioDefault;

            PropertyChanged += propertyChanged;
            carregaAnotacoes();
        }

        public void Copia(int indice)
        {
            try
            {
                // Uses the source list at the same index as the grid; an out-of-range index, such
                // as -1 with no selection, is caught and shown as an error.
                System.Windows.Clipboard.SetText(anotacoes[indice].Texto);
            }
            catch (System.Exception e)
            {
                viewServices.ShowError(e);
            }
        }

        public void Altera(int indice)
        {
            try
            {
                // An invalid index such as -1 throws ArgumentOutOfRangeException here, which the
                // first catch ignores without any message.
                var detalhe = Detalhes[indice];

                // Notes whose IdVinculo is 0 are not edited.
                if (detalhe.Anotacao.IdVinculo == 0)
                    return;

                viewServices.ShowWaitCursor();
                // Fetches a fresh copy from the service, so the dialog edits that copy rather than
                // the row's own DTO.
                var anotacao = Ferramentas.ConsultaAnotacao(Login.SessionId, detalhe.Id);
                viewServices.ShowDefaultCursor();

                if (anotacao == null)
                {
                    viewServices.ShowInfo("Anotação não encontrada!");
                    return;
                }

                // The handler reads DialogRequest.Data and Parameters[0] once DialogResponse
                // changes, so the request must be in place before the response is assigned.
                DialogRequest = new DialogRequest { DialogName = "Anotacao", Data = detalhe, Parameters = new object[] { anotacao } };
                DialogResponse = new DialogResponse { Success = view.EditaAnotacao(anotacao) };
            }
            catch (System.ArgumentOutOfRangeException)
            {
            }
            catch (System.Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                // Also resets the cursor when the fetch throws between the two cursor calls.
                viewServices.ShowDefaultCursor();
            }
        }

        public void Exclui(int indice)
        {
            try
            {
                // The index is read before confirming, so an invalid selection fails without
                // asking.
                var detalhe = Detalhes[indice];

                if (!viewServices.Confirm("Confirma exclusão?"))
                    return;

                viewServices.ShowWaitCursor();
                Ferramentas.ExcluiAnotacao(Login.SessionId, detalhe.Id);
                viewServices.ShowDefaultCursor();

                // The same index is removed from both lists to keep them aligned; if the server
                // delete throws, neither list changes.
                Detalhes.RemoveAt(indice);
                anotacoes.RemoveAt(indice);
            }
            catch (System.Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void EnviaPorEmail(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                // As in Altera, notes with IdVinculo 0 are skipped without a message.
                if (detalhe.Anotacao.IdVinculo == 0) return;

                var destinatario = view.EditaDestinatarioDeEmail(destinatarioDefault);
                // Null means the recipient dialog was not confirmed.
                if (destinatario == null) return;

                if (!ContasDeEmail.Any())
                    throw new System.Exception("Nenhuma conta de e-mail cadastrada!");

                // With exactly one account it is used without asking; with more, the picker opens
                // preselected on the stored default.
                var conta = ContasDeEmail.Count == 1 ? ContasDeEmail.First() : view.SelecionaContaDeEmail("Seleciona a conta de e-email", ContasDeEmail, IdContaDeEmailDefault);
                if (conta == null) return;

                // Stored before sending, so the choice is kept even if the send fails.
                IdContaDeEmailDefault = conta.Id;

                viewServices.ShowWaitCursor();
                Ferramentas.EnviaAnotacaoPorEmail(Login.SessionId, detalhe.Id, conta.Id, destinatario);
                viewServices.ShowDefaultCursor();
            }
            catch (System.Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void carregaAnotacoes()
        {
            foreach (var anotacao in anotacoes)
                Detalhes.AddItem(new Detalhe(anotacao));
        }

        private void propertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // Only a successful response to the "Anotacao" dialog is applied; every other
                // property change is ignored.
                if (e.PropertyName != "DialogResponse") return;
                if (DialogRequest.DialogName != "Anotacao") return;
                if (!DialogResponse.Success) return;

                var detalhe = DialogRequest.Data as Detalhe;
                var anotacao = DialogRequest.Parameters[0] as AnotacaoDTO;

                // Updates the row from the edited copy through AnotacaoDTO.Copia; the row's DTO is
                // the same object held in anotacoes, and ResetBindings makes the grid redraw all
                // rows.
                detalhe.Atualiza(anotacao);
                Detalhes.ResetBindings();
            }
            catch (System.Exception exception)
            {
                viewServices.ShowError(exception);
            }
        }

        /// <summary>
        /// Grid row holding one AnotacaoDTO by reference; its display properties are computed from
        /// that DTO on every read.
        /// </summary>
        public class Detalhe : VmBase
        {
            public AnotacaoDTO Anotacao;

            public int Id => Anotacao.Id;
            public string VisibilidadeDoMotivo => Anotacao.IdMotivo.HasValue ? "Visible" : "Collapsed";
            /// <summary>
            /// Looks the reason up by id and upper-cases its name; rows without a reason get an
            /// empty string.
            /// </summary>
            public string NomeDoMotivo => Anotacao.IdMotivo.HasValue ? MotivoDeAnotacaoVO.Motivo(Anotacao.IdMotivo.Value).Nome.ToUpper() : string.Empty;
            /// <summary>
            /// Day-first date with 24-hour time to the minute.
            /// </summary>
            public string DataDeCriacao => Anotacao.DataDeCriacao.ToString("dd/MM/yyyy HH:mm");
            public string NomeDoUsuario => Anotacao.NomeDoUsuario;

            public string Texto => Anotacao.Texto;

            public Detalhe()
            {
            }

            public Detalhe(AnotacaoDTO anotacao)
            {
                Anotacao = anotacao;
            }

            public void Atualiza(AnotacaoDTO anotacao)
            {
                AnotacaoDTO.Copia(anotacao, Anotacao);
            }
        }
    }
}
