using System;

namespace BELTEZO.BrivaVia
{
    /// <summary>
    /// A name and its row id for a combo box; the box shows ToString, the name.
    /// </summary>
    public class ListItem
    {
        private string name = "";
        private int itemref = 0;

        public ListItem()
        {
        }

        public void SetName(string NAME)
        {
            name = NAME;
        }

        public void SetItemRef(int ITEMREF)
        {
            itemref = ITEMREF;
        }

        public int GetItemRef()
        {
            return itemref;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
