/*
 * Dialog operations a notes list view must supply: editing one note, entering an e-mail recipient,
 * and choosing a sending account.
 */
using DataTransfer.DTO;
using Domain.selectable;

namespace GRAnotacoes.Interfaces
{
    public interface IAnotacoesView
    {
        bool EditaAnotacao(AnotacaoDTO anotacao);
        string EditaDestinatarioDeEmail(string destinatarioDefault);
        SelectableItem SelecionaContaDeEmail(string titulo, ExtendedSelectableList contas, int idContaDefault);
    }
}
