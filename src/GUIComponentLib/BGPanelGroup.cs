using System.Collections.Generic;

namespace GUIComponentLib
{
    /// <summary>
    /// The pages that share one place: showing one hides the others.
    /// </summary>
    public class BGPanelGroup
    {
        private List<BGPanel> panels = new List<BGPanel>();

        internal void Add(BGPanel panel)
        {
            if (!panels.Contains(panel))
            {
                panels.Add(panel);
            }
        }

        /// <summary>
        /// Hides every panel but except; null hides them all.
        /// </summary>
        public void SendUnselected(BGPanel except)
        {
            foreach (BGPanel panel in panels)
            {
                if (panel != except)
                {
                    panel.Visible = false;
                }
            }
        }
    }
}
