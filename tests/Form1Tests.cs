/*
 * Drives the form through its entry point and through its mouse handlers to check the label text
 * and the button position. One test lets a timer inspect and close the first open form once the
 * message loop runs. The other feeds synthetic left-button events straight to the button.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not thread-safe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleDragEventApp.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void MainOpensTheWindow()
        {
            Form shown = null;
            string label = null;
            var timer = new Timer { Interval = 100 };
            // The tick can only fire while the entry point's message loop is pumping, so the
            // captured values are read after that call returns.
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                shown = Application.OpenForms[0];
                label = shown.Controls["lblInfo"].Text;
                shown.Close();
            };
            timer.Start();

            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.IsType<Form1>(shown);
            Assert.Equal("Πιάσε και σύρε το κουμπί", label);
        }

        [Fact]
        public void DraggingMovesTheButtonWithThePointer()
        {
            using (var form = new Form1())
            {
                Control button = form.Controls["btnDrag"], label = form.Controls["lblInfo"];
                var start = button.Location;

                Mouse(button, "OnMouseDown", 10, 10);
                Assert.Equal("Ξεκίνησε η μετακίνηση", label.Text);
                // The pointer moves from (10,10) to (13,15), a delta of (3,5), which the button's
                // location must follow.
                Mouse(button, "OnMouseMove", 13, 15);
                Assert.Equal(new System.Drawing.Point(start.X + 3, start.Y + 5), button.Location);
                Assert.Equal("Το κουμπί μετακινείται...", label.Text);
                Mouse(button, "OnMouseUp", 13, 15);
                Assert.Equal("Η μετακίνηση τελείωσε", label.Text);

                // After mouse-up, further moves must leave the button where it stopped.
                Mouse(button, "OnMouseMove", 40, 40);
                Assert.Equal(new System.Drawing.Point(start.X + 3, start.Y + 5), button.Location);
            }
        }

        /// <summary>
        /// Calls the protected handler by reflection so the control raises its events as if the
        /// input were real, with one left click and zero wheel delta.
        /// </summary>
        private static void Mouse(Control control, string handler, int x, int y)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }
}
