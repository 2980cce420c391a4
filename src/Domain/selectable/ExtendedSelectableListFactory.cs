using System.Collections.Generic;

namespace Domain.selectable
{
    public class ExtendedSelectableListFactory
    {
        /// <summary>
        /// One item per entry, the key as Id and the value as the text shown.
        /// </summary>
        public ExtendedSelectableList Create(Dictionary<int, string> itens)
        {
            var lista = new ExtendedSelectableList();

            foreach (var item in itens)
                lista.Add(new SelectableItem { Id = item.Key, Descricao = item.Value });

            return lista;
        }
    }
}
