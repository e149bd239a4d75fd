/*
 * Makes a control draggable with the mouse so that dragging it moves a container, which by default
 * is the control itself, optionally along one axis only. Each Init call keeps its own dragging
 * flag and grab point in local variables that the handlers it attaches capture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    class ControlMover
    {
        public enum Direction { Any, Horizontal, Vertical }
        Form1 f1;
        public ControlMover(Form1 call)
        {
            this.f1 = call;
        }
        public void Init(Control control)
        {
            Init(control, Direction.Any);
        }

        public void Init(Control control, Direction direction)
        {
            Init(control, control, direction);
        }
        public void Init(Control control, Control container, Direction direction)
        {
       

            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown += (Object sender, MouseEventArgs e) =>
            {
                Dragging = true;
                // The grab point is in the control's client coordinates, so later moves add only
                // the cursor's offset from where the control was grabbed.
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };
            control.MouseUp += (Object sender, MouseEventArgs e) =>
            {
                Dragging = false;
                control.Capture = false;
            };
            control.MouseMove += (Object sender, MouseEventArgs e) =>
            {
                if (Dragging)
                {
                    // Example: grabbed at X 10, cursor now at X 25 and container Left 100 gives
                    // Left 115; results below 0 are clamped to 0, so the container cannot move
                    // past its parent's left or top edge.
                    if (direction != Direction.Vertical)
                        container.Left = Math.Max(0, e.X + container.Left - DragStart.X);
                    if (direction != Direction.Horizontal)
                        container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                }

            };

            // A key press starts a drag from the current cursor position, and that drag ends on
            // the next MouseUp.
            control.KeyDown += (Object sender, KeyEventArgs e) =>
            {
                Dragging = true;
                DragStart = control.PointToClient(Control.MousePosition);
                control.Capture = true;
            };
           
        }

    }
}
