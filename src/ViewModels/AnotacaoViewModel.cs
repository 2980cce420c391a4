/*
 * View model for the single-note edit dialog: it exposes the note's reason and text for binding
 * and writes every change straight into the wrapped AnotacaoDTO. Salva validates, calls the save
 * service with the session id and calls Fecha(true) only when both succeed; any exception is shown
 * as a message, and the cursor is reset in every case.
 */
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using WebserviceClients.Services;

namespace GRAnotacoes.ViewModels
{
    public class AnotacaoViewModel : VmBase
    {
        private readonly IView view;
        private readonly AnotacaoDTO anotacao;

        public bool IsCustomizacaoDORNEVO => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
        /// <summary>
        /// The reason selector is shown only when the parameter-dependent list of reasons has at
        /// least one entry.
        /// </summary>
        public bool IsMotivoVisivel => Motivos.Any();
        public List<MotivoDeAnotacaoVO> Motivos => MotivoDeAnotacaoVO.Motivos(IsCustomizacaoDORNEVO);

        public int? IdMotivo { get => anotacao?.IdMotivo; set { if (IdMotivo == value) return; anotacao.IdMotivo = value; notify(); } }
        /// <summary>
        /// Notifies NumeroDeCaracteres as well, so the counter refreshes on every edit; the setter
        /// writes to anotacao and needs a non-null DTO, although the getter tolerates null.
        /// </summary>
        public string Texto { get => anotacao?.Texto; set { if (Texto == value) return; anotacao.Texto = value; notify("NumeroDeCaracteres"); notify(); } }
        /// <summary>
        /// Null text counts as 0; a group separator from the current culture is applied, so 1234
        /// characters shows as "1,234" under an English culture.
        /// </summary>
        public string NumeroDeCaracteres => (Texto == null ? 0 : Texto.Length).ToString("#,##0");

        public AnotacaoViewModel(IView view, AnotacaoDTO anotacao)
        {
            this.view = view;
            this.anotacao = anotacao;
            notify("NumeroDeCaracteres");
        }

        public void Salva()
        {
            try
            {
                valida();

                view.showWaitCursor();
                Ferramentas.SalvaAnotacao(Login.SessionId, anotacao);

                view.Fecha(true);
            }
            catch (System.Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void valida()
        {
            var mensagem = new System.Text.StringBuilder();

            // Only empty text fails; messages are collected and thrown as one exception, which
            // Salva catches and shows.
            if (string.IsNullOrEmpty(anotacao.Texto))
                mensagem.AppendLine("Texto não informado!");

            if (mensagem.Length > 0)
                throw new System.Exception(mensagem.ToString());
        }
    }
}
