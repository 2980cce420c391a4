/*
 * Builds a fixed list of four note reasons, or an empty list when the customization flag is false.
 * Motivo looks one reason up by Id in a freshly built full list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    /// <summary>
    /// Reasons for a note, offered only with the DORNEVO purchases customization.
    /// </summary>
    public class MotivoDeAnotacaoVO
    {
        public int Id { get; }
        public string Nome { get; }

        private MotivoDeAnotacaoVO(int id, string nome)
        {
            Id = id;
            Nome = nome;
        }

        public static List<MotivoDeAnotacaoVO> Motivos(bool isCustomizacaoDORNEVO)
        {
            if (!isCustomizacaoDORNEVO)
                return new List<MotivoDeAnotacaoVO>();

            return new List<MotivoDeAnotacaoVO>
            {
                new MotivoDeAnotacaoVO(1, "Atraso na entrega"),
                new MotivoDeAnotacaoVO(2, "Divergência de preço"),
                new MotivoDeAnotacaoVO(3, "Divergência de quantidade"),
                new MotivoDeAnotacaoVO(4, "Outros")
            };
        }

        public static MotivoDeAnotacaoVO Motivo(int id)
        {
            // Passing true lets the lookup work even when the customization is off. Single throws
            // for any Id outside 1 to 4.
            return Motivos(true).Single(m => m.Id == id);
        }
    }
}
