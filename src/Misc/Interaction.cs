/*
 * Builds modal input dialogs on demand. A text box or a number spinner sits on a shared form with
 * a label, OK and Cancel. The caller's value is copied in, the form is shown modally, and what the
 * control holds afterward is written back through the ref parameter along with the dialog result.
 * A positive timeout starts a timer that hides the form, which ends the modal wait early.
 */
using TorleLix.GUI.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorleLix.GUI.Misc;

public class Interaction
{
    /// <summary>
    /// The short overloads fill the colour parameter with the system control colour. The decimal
    /// overload also defaults the maximum to 100.
    /// </summary>
    public static DialogResult InputBox(string title, string promptText, ref string value, int timeoutMs = 0) =>
        InputBox(title, promptText, ref value, SystemColors.Control, timeoutMs);

    public static DialogResult InputBox(string title, string promptText, ref decimal value, int timeoutMs = 0, decimal maxValue = 100) =>
        InputBox(title, promptText, ref value, maxValue, SystemColors.Control, timeoutMs);

    public static DialogResult InputBox(string title, string promptText, ref string value, Color textboxColor, int timeoutMs = 0)
    {

        TextBox textBox = new();
        textBox.Text = value;
        textBox.SetBounds(12, 96, 372, 20);
        textBox.Anchor |= AnchorStyles.Right;

        // Ensure Form Creation
        Form form = baseInputForm(title, promptText, textBox);

        // Check timeout
        if (timeoutMs > 0)
        {
            System.Windows.Forms.Timer timer = new() { Interval = timeoutMs };
            timer.Tick += (_, _) =>
            {
                form.Hide();
            };
            timer.Start();
        }

        DialogResult result = form.ShowDialog();
        // The text is read back whatever the result, so a cancelled or timed-out dialog still
        // overwrites value with what was typed.
        value = textBox.Text;
        return result;
    }

    public static DialogResult InputBox(string title, string promptText, ref decimal value, decimal maxValue, Color textboxColor, int timeoutMs)
    {
        NumericUpDown textBox = new();
        // Maximum is set before Value because assigning Value outside Minimum..Maximum throws. A
        // value above maxValue, or below the default minimum of zero, throws here.
        textBox.Maximum = maxValue;
        textBox.Value = value;
        textBox.SetBounds(12, 96, 372, 20);
        textBox.Anchor |= AnchorStyles.Right;
        textBox.TextChanged += numBox_TextChanged;

        // Ensure Form Creation
        Form form = baseInputForm(title, promptText, textBox);

        // Check timeout
        if (timeoutMs > 0)
        {
            System.Windows.Forms.Timer timer = new() { Interval = timeoutMs };
            timer.Tick += (_, _)
                =>
            {
                form.Hide();
            };
            timer.Start();
        }

        DialogResult result = form.ShowDialog();
        value = textBox.Value;
        return result;
    }

    #region Event Handlers

    /// <summary>
    /// Clamps typed text above the maximum back to it. With Maximum 100, typing 150 turns the text
    /// into "100". Text that does not parse is left alone.
    /// </summary>
    private static void numBox_TextChanged(object sender, EventArgs e)
    {
        NumericUpDown numBox = sender as NumericUpDown;
        if (decimal.TryParse(numBox.Text, out decimal valueNum))
        {
            if (valueNum > numBox.Maximum)
            {
                numBox.Text = numBox.Maximum.ToString();
            }
        }
    }
    #endregion Event Handlers

    #region Private Methods

    /// <summary>
    /// Basic Input Form Creation
    /// </summary>
    private static Form baseInputForm(string title, string promptText, Control inputField)
    {
        Form form = new();

        Label label = new();
        Button buttonOk = new();
        Button buttonCancel = new();

        form.Text = title;
        label.Text = promptText;
        buttonOk.Text = Resources.Ok;
        buttonCancel.Text = Resources.Cancel2;

        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;

        label.SetBounds(9, 20, 372, 33);
        buttonOk.SetBounds(228, 122, 75, 23);
        buttonCancel.SetBounds(309, 122, 75, 23);

        label.AutoSize = true;
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

        form.ClientSize = new Size(396, 152);
        // Controls are added before the width is recomputed, so their right anchors move them
        // along with it. A label ending at 250 gives a width of 300, and one ending at 500 gives
        // 510.
        form.Controls.AddRange(new Control[] { label, buttonOk, buttonCancel, inputField });
        form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        // Enter presses OK and Escape presses Cancel, each closing the form with its DialogResult.
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;

        return form;
    }

    #endregion Private Methods
}
