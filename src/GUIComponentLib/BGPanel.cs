using System;
using System.Windows.Forms;

namespace GUIComponentLib
{
    /// <summary>
    /// Panel that can start hidden, cut itself to its background picture, and belong to a group
    /// of pages of which one is shown at a time.
    /// </summary>
    public class BGPanel : Panel
    {
        private bool controlHide;
        private BGPanelGroup panelGroup;
        private bool useBackgroundCutting;

        public BGPanel()
        {
            this.BackgroundImageChanged += new EventHandler(this.BGPanel_BackgroundImageChanged);
        }

        public bool ControlHide
        {
            get { return controlHide; }
            set
            {
                controlHide = value;
                this.Visible = !controlHide;
            }
        }

        public BGPanelGroup PanelGroup
        {
            get { return panelGroup; }
            set
            {
                panelGroup = value;
                if (panelGroup != null)
                {
                    panelGroup.Add(this);
                }
            }
        }

        public bool UseBackgroundCutting
        {
            get { return useBackgroundCutting; }
            set
            {
                useBackgroundCutting = value;
                BGPanel_BackgroundImageChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs when the panel itself is made visible, not when its form is shown: the group then
        /// hides its other panels.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value && panelGroup != null)
            {
                panelGroup.SendUnselected(this);
            }
        }

        private void BGPanel_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (useBackgroundCutting)
            {
                this.Region = BGForm.CutRegion(this.BackgroundImage);
            }
        }
    }
}
