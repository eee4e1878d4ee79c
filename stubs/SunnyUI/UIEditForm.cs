// Stands in for SunnyUI: an edit form with OK and Cancel buttons in its bottom panel.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;

        public UIEditForm()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(10, 10) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(95, 10) };

            var panel = new Panel { Dock = DockStyle.Bottom, Height = 45 };
            panel.Controls.Add(btnOK);
            panel.Controls.Add(btnCancel);
            Controls.Add(panel);

            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
