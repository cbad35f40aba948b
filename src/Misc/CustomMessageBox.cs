/*
 * Builds and shows a modal message box at run time, with localized buttons for the standard
 * MessageBoxButtons sets, an optional check box and an optional timeout. The check box state is
 * copied into CheckBoxChecked as it changes. With a timeout, one timer closes the form and sets a
 * flag, so the answer becomes timeoutDefaultResponse. A second timer counts down the seconds on
 * the default button's text.
 */
namespace TorleLix.GUI.Misc
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using GUI.Properties;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    #endregion

    public class CustomMessageBox
    {
        /// <summary>
        /// Set only by the check box handler and never reset by ShowDialog, so it keeps its last
        /// value across calls on the same instance.
        /// </summary>
        public bool CheckBoxChecked { get; private set; }

        public DialogResult ShowDialog(string text, string caption = null, MessageBoxButtons buttons = MessageBoxButtons.OK, int timeoutMs = 0, DialogResult timeoutDefaultResponse = DialogResult.Cancel, string checkBoxText = null)
        {
            // A missing caption repeats the message text in the title bar.
            if (caption == null)
            {
                caption = text;
            }

            Form form = new Form();
            Label label = new Label();
            List<Button> buttonList = new List<Button>();
            // All buttons share one row at y 122, are 75x23 pixels, and are placed 80 pixels apart
            // starting from the label's left edge.
            Func<string, DialogResult, int, Button> createButton = delegate(string bText, DialogResult result, int x) { Button newButton = new Button { Text = bText, DialogResult = result }; newButton.SetBounds(x, 122, 75, 23); return newButton; };
            form.Text = caption;
            label.Text = text;
            // AutoSize lets the label grow wider than 372 pixels; the form width later follows
            // label.Right.
            label.SetBounds(9, 20, 372, 33);
            label.AutoSize = true;

            switch (buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    buttonList.Add(createButton(Resources.Abort, DialogResult.Abort, label.Bounds.X));
                    buttonList.Add(createButton(Resources.Retry, DialogResult.Retry, label.Bounds.X + 80));
                    buttonList.Add(createButton(Resources.Ignore, DialogResult.Ignore, label.Bounds.X + 160));
                    break;
                case MessageBoxButtons.OK:
                    buttonList.Add(createButton(Resources.Ok, DialogResult.OK, label.Bounds.X));
                    break;
                case MessageBoxButtons.OKCancel:
                    buttonList.Add(createButton(Resources.Ok, DialogResult.OK, label.Bounds.X));
                    buttonList.Add(createButton(Resources.Cancel2, DialogResult.Cancel, label.Bounds.X + 80));
                    break;
                case MessageBoxButtons.RetryCancel:
                    buttonList.Add(createButton(Resources.Retry, DialogResult.Retry, label.Bounds.X));
                    buttonList.Add(createButton(Resources.Cancel2, DialogResult.Cancel, label.Bounds.X + 80));
                    break;
                case MessageBoxButtons.YesNo:
                    buttonList.Add(createButton(Resources.Ja, DialogResult.Yes, label.Bounds.X));
                    buttonList.Add(createButton(Resources.Nein, DialogResult.No, label.Bounds.X + 80));
                    break;
                case MessageBoxButtons.YesNoCancel:
                    buttonList.Add(createButton(Resources.Ja, DialogResult.Yes, label.Bounds.X));
                    buttonList.Add(createButton(Resources.Nein, DialogResult.No, label.Bounds.X + 80));
                    buttonList.Add(createButton(Resources.Cancel2, DialogResult.Cancel, label.Bounds.X + 160));
                    break;
                default:
                    // Any button set not listed above throws.
                    throw new NotImplementedException(buttons.ToString());
            }

            CheckBox checkBox = null;
            if (!string.IsNullOrEmpty(checkBoxText))
            {
                checkBox = new CheckBox();
                // Placed 35 pixels below the label's height, measured from the top of the form,
                // and anchored to the bottom-left corner.
                checkBox.SetBounds(label.Bounds.X + 4, label.Height + 35, checkBox.Width, checkBox.Height);
                checkBox.Text = checkBoxText;
                checkBox.AutoSize = true;
                checkBox.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;

                checkBox.CheckedChanged += (a, b) =>
                {
                    CheckBoxChecked = checkBox.Checked;
                };

            }

            form.ClientSize = new Size(396, 152);
            form.Controls.AddRange(new System.Windows.Forms.Control[] { label });
            if (checkBox != null)
            {
                form.Controls.Add(checkBox);
            }
            form.Controls.AddRange(buttonList.ToArray());
            // The width is at least 300 pixels, or wide enough for the label plus a 10-pixel
            // margin; a label ending at 450 gives 460.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;

            bool timeout = false;

            if (timeoutMs > 0)
            {
                // When no button returns timeoutDefaultResponse, the first button shows the
                // countdown, but the returned answer is still timeoutDefaultResponse.
                Button defaultButton = buttonList.Where(b => b.DialogResult == timeoutDefaultResponse).FirstOrDefault();
                if (defaultButton == null)
                {
                    defaultButton = buttonList.First();
                }
                string defaultButtonText = defaultButton.Text;
                // Whole seconds, truncated: a 5000 ms timeout starts at 5, and the first tick
                // after one second shows "(4)".
                int timeLeft = timeoutMs / 1000;

                System.Windows.Forms.Timer formCloseTimer = new System.Windows.Forms.Timer() { Interval = timeoutMs };
                formCloseTimer.Tick += (a, b) =>
                {
                    timeout = true;
                    // Closing ends the modal loop (under Mono a hidden one left the other windows
                    // disabled). The flag marks the close as a timeout so the answer below can be
                    // replaced.
                    form.Close();
                };
                formCloseTimer.Start();

                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 1000 };
                timer.Tick += (a, b) =>
                {
                    defaultButton.Text = $"{defaultButtonText} ({--timeLeft})";
                };
                timer.Start();
                // Both timers are disposed together with the form.
                form.Disposed += (a, b) =>
                {
                    formCloseTimer.Dispose();
                    timer.Dispose();
                };
            }

            // Blocks until a button is pressed or the close timer closes the form.
            DialogResult result = form.ShowDialog();
            // Only the close timer sets timeout, so a button pressed before it fires keeps its own
            // result.
            if (timeout)
            {
                // result is always Cancel when closing a form
                result = timeoutDefaultResponse;
            }

            // ShowDialog leaves a modal form undisposed, so it is disposed here. This also
            // triggers the timer cleanup above.
            form.Dispose();
            return result;
        }
    }
}
