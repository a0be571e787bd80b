using System.Windows.Forms;

namespace win10settings
{
    internal class FormOptions
    {
        /// <summary>
        /// A form that lies on no screen's working area is moved onto the primary screen.
        /// </summary>
        public static void checkFormVisible(Form form)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(form.Bounds)) return;
            }
            form.Location = Screen.PrimaryScreen.WorkingArea.Location;
        }
    }
}
