/*
 * Builds a themed modal message box entirely in code. The constructor sets the window style, font
 * and colours, then stacks a text label above a right-anchored button row inside an auto-sizing
 * table. Each button carries a DialogResult, so clicking it closes the modal box with that result
 * and needs no Click handler. The Load handler centres the box over the owner form, or over the
 * primary screen's working area when there is no owner. ExceptionTextOut uses the box to report an
 * exception and, on Yes, copies the full exception text to the clipboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace win10settings
{
    /// <summary>
    /// Themed message box: a question answers Yes or No, otherwise one OK button closes it.
    /// </summary>
    public class FormMessage : Form
    {
        Form ownerForm;

        public FormMessage(string text, string caption, bool question, Form owner)
        {
            ownerForm = owner;
            Name = "FormMessage";
            // An empty caption falls back to the product name; any other caption is used as it
            // stands.
            Text = caption == "" ? Application.ProductName : caption;
            Icon = Properties.Resources.iconmulti;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Manual placement lets FormMessage_Load position the box itself once its auto-sized
            // width and height are known.
            StartPosition = FormStartPosition.Manual;
            Theme.setFontSize(this);
            Theme.setForm(this);

            TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.Padding = new Padding(10);
            Label lbText = new Label();
            lbText.AutoSize = true;
            // Width is capped at 500 pixels and height 0 means no height limit, so long text wraps
            // onto more lines instead of widening the box.
            lbText.MaximumSize = new Size(500, 0);
            lbText.Margin = new Padding(3, 3, 3, 15);
            lbText.Text = text;
            tableLayoutPanel1.Controls.Add(lbText);
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
            buttonPanel.AutoSize = true;
            buttonPanel.Anchor = AnchorStyles.Right;
            // A question gets Yes and No buttons with fixed text; otherwise a single OK button,
            // translated through getTextFromDict, also becomes the AcceptButton so Enter closes
            // the box.
            if (question)
            {
                buttonPanel.Controls.Add(newButton("btnYes", "Yes", DialogResult.Yes));
                buttonPanel.Controls.Add(newButton("btnNo", "No", DialogResult.No));
            }
            else
            {
                Button btnOk = newButton("btnOk", LangClass.getTextFromDict("Ok"), DialogResult.OK);
                AcceptButton = btnOk;
                buttonPanel.Controls.Add(btnOk);
            }
            tableLayoutPanel1.Controls.Add(buttonPanel);
            Controls.Add(tableLayoutPanel1);
            Load += new EventHandler(FormMessage_Load);
        }

        Button newButton(string name, string text, DialogResult dialogResult)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.AutoSize = true;
            button.DialogResult = dialogResult;
            button.UseVisualStyleBackColor = false;
            // BackColor is the form's, already set by Theme.setForm above, shifted lighter by 40
            // in dark theme and darker by 20 in light theme: dark 32,32,32 becomes 72,72,72 and
            // white becomes 235,235,235.
            button.BackColor = Theme.addGreyLevel(BackColor, Properties.Settings.Default.darkTheme ? 40 : -20);
            return button;
        }

        private void FormMessage_Load(object sender, EventArgs e)
        {
            // Integer centring: an owner at X=100 with width 400 and a box 200 wide gives X = 100
            // + (400 - 200) / 2 = 200.
            Rectangle area = ownerForm == null ? Screen.PrimaryScreen.WorkingArea : ownerForm.Bounds;
            Location = new Point(area.X + (area.Width - Width) / 2, area.Y + (area.Height - Height) / 2);
        }

        public static void ExceptionTextOut(Exception ex)
        {
            // The text is the exception message, a blank line, then the translated clipboard
            // prompt. Passing true makes it a Yes/No question, and the active form, which may be
            // null, becomes the owner used for centring.
            FormMessage fm = new FormMessage(ex.Message + Environment.NewLine + Environment.NewLine + LangClass.getTextFromDict("CopyInfoClipboard"), LangClass.getTextFromDict("ErrorText"), true, Form.ActiveForm);
            // ex.ToString() holds the exception type, message and stack trace, not only the
            // message shown in the box.
            if (fm.ShowDialog() == DialogResult.Yes) Clipboard.SetText(ex.ToString());
        }
    }
}
