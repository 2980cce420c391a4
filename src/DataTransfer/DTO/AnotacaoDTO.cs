/*
 * Carries one note between the screens and the web service client. Copia overwrites every field of
 * destino with origem's, so callers can keep separate copies.
 */
namespace DataTransfer.DTO
{
    public class AnotacaoDTO
    {
        public int Id { get; set; }
        public int IdVinculo { get; set; }
        public int? IdMotivo { get; set; }
        public string Texto { get; set; }
        public System.DateTime DataDeCriacao { get; set; }
        public string NomeDoUsuario { get; set; }

        /// <summary>
        /// Copies all six properties, and both arguments must be non-null.
        /// </summary>
        public static void Copia(AnotacaoDTO origem, AnotacaoDTO destino)
        {
            destino.Id = origem.Id;
            destino.IdVinculo = origem.IdVinculo;
            destino.IdMotivo = origem.IdMotivo;
            destino.Texto = origem.Texto;
            destino.DataDeCriacao = origem.DataDeCriacao;
            destino.NomeDoUsuario = origem.NomeDoUsuario;
        }
    }
}
