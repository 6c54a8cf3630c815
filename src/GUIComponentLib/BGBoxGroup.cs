using System.Collections.Generic;

namespace GUIComponentLib
{
    /// <summary>
    /// The boxes of one choice: at most one of them is selected.
    /// </summary>
    public class BGBoxGroup
    {
        private List<BGBox> boxes = new List<BGBox>();

        internal void Add(BGBox box)
        {
            if (!boxes.Contains(box))
            {
                boxes.Add(box);
            }
        }

        /// <summary>
        /// The group's boxes, in the order they joined.
        /// </summary>
        public List<BGBox> getBGBoxGroup()
        {
            return boxes;
        }

        /// <summary>
        /// Unselects every box but except; null unselects them all.
        /// </summary>
        public void SendUnselected(BGBox except)
        {
            foreach (BGBox box in boxes)
            {
                if (box != except)
                {
                    box.Selected = false;
                }
            }
        }
    }
}
