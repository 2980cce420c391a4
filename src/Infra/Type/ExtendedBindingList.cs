/*
 * A BindingList whose AddItem just calls Add, which raises ListChanged as usual.
 */
using System.ComponentModel;

namespace Infra.Type
{
    public class ExtendedBindingList<T> : BindingList<T>
    {
        public void AddItem(T item)
        {
            Add(item);
        }
    }
}
