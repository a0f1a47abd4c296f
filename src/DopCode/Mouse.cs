using System.Windows.Forms;

namespace unins000.DopCode
{
    /// <summary>
    /// Dragging state of a borderless window's title bar: the pointer position where the drag began.
    /// </summary>
    public static class Mouse
    {
        public static bool keyDown = false;
        public static int x, y;

        public static void MouseDown(MouseEventArgs e)
        {
            x = e.X;
            y = e.Y;
            keyDown = true;
        }

        public static void MouseUp(MouseEventArgs e)
        {
            keyDown = false;
        }
    }
}
