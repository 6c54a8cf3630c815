using System.Drawing;
using System.Windows.Forms;

namespace GUIComponentLib
{
    /// <summary>
    /// Picture box that shows UnselectedBackgroundPicture, or SelectedBackgroundPicture while
    /// Selected. Selecting a box unselects the other boxes of its group.
    /// </summary>
    public class BGBox : PictureBox
    {
        private int index;
        private BGBoxGroup boxGroup;
        private bool selected;
        private Image selectedBackgroundPicture;
        private Image unselectedBackgroundPicture;
        private ImageOperationMode backgroundImageMode;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public BGBoxGroup BoxGroup
        {
            get { return boxGroup; }
            set
            {
                boxGroup = value;
                if (boxGroup != null)
                {
                    boxGroup.Add(this);
                }
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (selected && boxGroup != null)
                {
                    boxGroup.SendUnselected(this);
                }
                ApplyPicture();
            }
        }

        public Image SelectedBackgroundPicture
        {
            get { return selectedBackgroundPicture; }
            set
            {
                selectedBackgroundPicture = value;
                ApplyPicture();
            }
        }

        public Image UnselectedBackgroundPicture
        {
            get { return unselectedBackgroundPicture; }
            set
            {
                unselectedBackgroundPicture = value;
                ApplyPicture();
            }
        }

        public ImageOperationMode BackgroundImageMode
        {
            get { return backgroundImageMode; }
            set
            {
                backgroundImageMode = value;
                this.SizeMode = (value == ImageOperationMode.Stretch) ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
                ApplyPicture();
            }
        }

        /// <summary>
        /// Shows the picture for the current state; in Normal and SCALE mode the box takes the
        /// picture's size. A box without a picture keeps its size.
        /// </summary>
        private void ApplyPicture()
        {
            Image picture = (selected && selectedBackgroundPicture != null) ? selectedBackgroundPicture : unselectedBackgroundPicture;
            this.Image = picture;
            if (picture != null && backgroundImageMode != ImageOperationMode.Stretch)
            {
                this.Size = picture.Size;
            }
        }
    }
}
