/*
 * Lets the user drag the button with the mouse: MouseDown records where in the button it was
 * grabbed, MouseMove shifts it while the flag is set, and MouseUp stops; each updates the label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SimpleDragEventApp
{
    public partial class Form1 : Form
    {
        private bool dragging = false;
        private Point offset;

        public Form1()
        {
            InitializeComponent();
        }

        private void btnDrag_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            offset = e.Location;
            lblInfo.Text = "Ξεκίνησε η μετακίνηση";
        }

        private void btnDrag_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // Mouse coordinates are relative to the button, so grabbed at (10,5) with the
                // cursor now at (14,5) moves it 4 px right, keeping the grab point under the
                // cursor.
                btnDrag.Left += e.X - offset.X;
                btnDrag.Top += e.Y - offset.Y;
                lblInfo.Text = "Το κουμπί μετακινείται...";
            }
        }

        private void btnDrag_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            lblInfo.Text = "Η μετακίνηση τελείωσε";
        }
    }
}
