/*
 * Supplies the colours and the font for the forms. The colour properties read darkTheme on every
 * call, so a setting change reaches only what is themed afterwards; controls already themed keep
 * their colours until a set method runs again. setForm colours a form and, when its Tag holds a
 * List<GroupBox>, those group boxes too. groupboxInit builds such a list from a TableLayoutPanel's
 * direct children. setMenuTheme colours a tool strip and its items, then recurses into their
 * drop-downs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace win10settings
{
    /// <summary>
    /// Light or dark colours from the darkTheme setting, and the one UI font of the forms.
    /// </summary>
    internal class Theme
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;
        /// <summary>
        /// A single Font instance is shared by every form that receives it through setFontSize or
        /// getFont.
        /// </summary>
        static Font font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Dark theme uses RGB 32,32,32 for backgrounds with white text; light theme uses white
        /// with black text.
        /// </summary>
        static Color backColor { get { return savedSettings.darkTheme ? Color.FromArgb(32, 32, 32) : Color.White; } }
        static Color foreColor { get { return savedSettings.darkTheme ? Color.White : Color.Black; } }

        public static void setForm(Form form)
        {
            form.BackColor = backColor;
            form.ForeColor = foreColor;
            // Group boxes are recoloured only when the form has stored their list in its Tag.
            if (form.Tag is List<GroupBox>) setColors((List<GroupBox>)form.Tag);
        }

        public static void setMenuTheme(ToolStrip toolStrip)
        {
            toolStrip.BackColor = backColor;
            toolStrip.ForeColor = foreColor;
            setMenuItems(toolStrip.Items);
        }

        static void setMenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.BackColor = backColor;
                item.ForeColor = foreColor;
                // Passing the drop-down back to setMenuTheme colours the drop-down itself as well
                // as its items, at any depth.
                if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).HasDropDownItems) setMenuTheme(((ToolStripDropDownItem)item).DropDown);
            }
        }

        /// <summary>
        /// Adds level to each of R, G and B, held within 0 to 255.
        /// </summary>
        public static Color addGreyLevel(Color color, int level)
        {
            // Alpha is kept unchanged and each channel is clamped: 250 + 40 gives 255, 10 - 20
            // gives 0, and white with -20 gives 235,235,235.
            return Color.FromArgb(color.A, limit(color.R + level), limit(color.G + level), limit(color.B + level));
        }

        static int limit(int value)
        {
            return System.Math.Max(0, System.Math.Min(255, value));
        }

        public static Font getFont(Control control)
        {
            return font;
        }

        public static void setFontSize(Form form)
        {
            form.Font = font;
        }

        public static void groupboxInit(TableLayoutPanel tableLayoutPanel, List<GroupBox> groupboxList)
        {
            foreach (Control control in tableLayoutPanel.Controls)
            {
                // Only direct children are collected, and the Contains check keeps repeated calls
                // on the same list from adding a group box twice.
                if (control is GroupBox && !groupboxList.Contains((GroupBox)control)) groupboxList.Add((GroupBox)control);
            }
            setColors(groupboxList);
        }

        static void setColors(List<GroupBox> groupboxList)
        {
            foreach (GroupBox groupBox in groupboxList)
            {
                groupBox.BackColor = backColor;
                groupBox.ForeColor = foreColor;
            }
        }
    }
}
