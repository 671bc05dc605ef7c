using System.Drawing;
using System.Windows.Forms;

namespace JoshuaOneEight.Windows
{
    /// <summary>
    /// A tree view whose node images are check boxes, one for each CheckBoxState: unchecked at
    /// index 0, then checked, then mixed. ThreeStateTreeNode picks the image that shows its State.
    /// </summary>
    public class ThreeStateTreeView : TreeView
    {
        public ThreeStateTreeView()
        {
            this.ImageList = new ImageList();
            this.ImageList.Images.Add(_CreateCheckBoxImage(ButtonState.Normal, false));
            this.ImageList.Images.Add(_CreateCheckBoxImage(ButtonState.Checked, false));
            this.ImageList.Images.Add(_CreateCheckBoxImage(ButtonState.Checked, true));
        }

        private Bitmap _CreateCheckBoxImage(ButtonState state, bool mixed)
        {
            var size = this.ImageList.ImageSize;
            var image = new Bitmap(size.Width, size.Height);
            using (var graphics = Graphics.FromImage(image))
            {
                var bounds = new Rectangle(1, 1, size.Width - 2, size.Height - 2);
                if (mixed)
                {
                    ControlPaint.DrawMixedCheckBox(graphics, bounds, state);
                }
                else
                {
                    ControlPaint.DrawCheckBox(graphics, bounds, state);
                }
            }
            return image;
        }
    }
}
