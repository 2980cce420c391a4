// Stand-in for the system's web service, which can't be had here. It keeps the notes in memory
// and, as the web service does, keeps and hands out copies, never the caller's object. E-mail is
// written as a real message into the pickup folder PastaDeEmails instead of going to a server.
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;

namespace WebserviceClients.Services
{
    public static class Ferramentas
    {
        private static readonly Dictionary<int, AnotacaoDTO> anotacoes = new Dictionary<int, AnotacaoDTO>();
        private static int ultimoId;

        public static string PastaDeEmails { get; set; } = Path.Combine(Path.GetTempPath(), "granotacoes-emails");

        /// <summary>
        /// A note with Id 0 is inserted and gets its Id, DataDeCriacao and NomeDoUsuario written
        /// back; any other has its Texto and IdMotivo updated.
        /// </summary>
        public static void SalvaAnotacao(string sessionId, AnotacaoDTO anotacao)
        {
            if (anotacao.Id == 0)
            {
                anotacao.Id = ++ultimoId;
                anotacao.DataDeCriacao = System.DateTime.Now;
                anotacao.NomeDoUsuario = Login.NomeDoUsuario;
                anotacoes[anotacao.Id] = copia(anotacao);
                return;
            }

            var guardada = anotacoes[anotacao.Id];
            guardada.Texto = anotacao.Texto;
            guardada.IdMotivo = anotacao.IdMotivo;
        }

        public static AnotacaoDTO ConsultaAnotacao(string sessionId, int id)
        {
            return anotacoes.TryGetValue(id, out var anotacao) ? copia(anotacao) : null;
        }

        public static void ExcluiAnotacao(string sessionId, int id)
        {
            anotacoes.Remove(id);
        }

        public static void EnviaAnotacaoPorEmail(string sessionId, int id, int idContaDeEmail, string destinatario)
        {
            Directory.CreateDirectory(PastaDeEmails);

            using (var mensagem = new MailMessage(CacheLocal.ContasDeEmail[idContaDeEmail], destinatario, "Anotação", anotacoes[id].Texto))
            using (var smtp = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = PastaDeEmails })
            {
                smtp.Send(mensagem);
            }
        }

        private static AnotacaoDTO copia(AnotacaoDTO origem)
        {
            var destino = new AnotacaoDTO();
            AnotacaoDTO.Copia(origem, destino);
            return destino;
        }
    }
}
