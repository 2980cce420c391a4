using System;
using System.Windows.Forms;
using Constants.VO;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRAnotacoes.Views;
using WebserviceClients.Services;

namespace Exemplo
{
    /// <summary>
    /// Plays the host's part: signs in, loads what the system loads at sign-in, opens the note
    /// dialog on a new note and prints the note as the web service stored it.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Login.Entra("Maria");
            Cache.ParametroDeSistemaCache.Parametros["DORNEVO_CUSTOMIZACAO_COMPRAS"] = true;
            CacheLocal.ContasDeEmail[1] = "compras@example.com";
            CacheLocal.ContasDeEmail[2] = "financeiro@example.com";

            Application.EnableVisualStyles();

            var anotacao = new AnotacaoDTO { IdVinculo = 1 };
            using (var view = new AnotacaoView(anotacao))
            {
                if (view.ShowDialog() != DialogResult.OK)
                {
                    Console.WriteLine("Cancelada.");
                    return;
                }
            }

            var guardada = Ferramentas.ConsultaAnotacao(Login.SessionId, anotacao.Id);
            var motivo = guardada.IdMotivo.HasValue ? MotivoDeAnotacaoVO.Motivo(guardada.IdMotivo.Value).Nome : "-";
            Console.WriteLine($"Anotação {guardada.Id} de {guardada.DataDeCriacao:dd/MM/yyyy HH:mm}, por {guardada.NomeDoUsuario}");
            Console.WriteLine($"Motivo: {motivo}");
            Console.WriteLine(guardada.Texto);
        }
    }
}
