/*
 * Names a list of SelectableItem for the item selection dialog.
 */
using System.Collections.Generic;

namespace Domain.selectable
{
    public class ExtendedSelectableList : List<SelectableItem>
    {
    }
}
