/*
 * One choice in a list, with Id as its value and Descricao as its text.
 */
namespace Domain.selectable
{
    public class SelectableItem
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
