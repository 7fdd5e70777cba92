using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorvaLio.Tests
{
    /// <summary>
    /// Answers the modal dialogs and message boxes a call opens, the way an operator would, so that no test hangs.
    /// A WinForms timer on the test's thread ticks inside the dialog's own message loop.
    /// </summary>
    public static class Modal
    {
        /// <summary>Texts of the message boxes answered during the last Run.</summary>
        public static List<string> Messages = new List<string>();

        /// <summary>
        /// Runs action; every form that opens on top is handed to answer (return true once handled).
        /// Message boxes not handled by answer are answered with boxAnswer.
        /// </summary>
        public static T Run<T>(Func<T> action, Func<Form, bool> answer = null, DialogResult boxAnswer = DialogResult.OK)
        {
            // A new list is assigned rather than cleared, so a list taken from an earlier Run
            // keeps its texts.
            Messages = new List<string>();
            var handled = new HashSet<Form>();
            // A WinForms timer ticks on this thread, so it also runs inside the nested loop of a
            // modal dialog.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // A snapshot is taken because closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form that is already handled but still closing is skipped on later ticks.
                    if (handled.Contains(f) || !f.Visible) continue;
                    // The answer goes first; returning false lets it inspect a message box and
                    // still leave it to the default answer.
                    if (answer != null && answer(f)) { handled.Add(f); continue; }
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        handled.Add(f);
                        Messages.Add(BoxText(f));
                        // DialogResult is set before Close so that the call which showed the box
                        // returns boxAnswer.
                        f.DialogResult = boxAnswer;
                        f.Close();
                    }
                }
            };
            timer.Start();
            // The timer stops even when action throws, so no ticker outlives the Run.
            try { return action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static void Run(Action action, Func<Form, bool> answer = null, DialogResult boxAnswer = DialogResult.OK)
        {
            Run<object>(() => { action(); return null; }, answer, boxAnswer);
        }

        /// <summary>The text of a message box: Mono draws it, its MessageBoxForm keeps it in msgbox_text.</summary>
        public static string BoxText(Form box)
        {
            // When the private field is absent, the box's caption text is used instead.
            return box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) as string ?? box.Text;
        }

        /// <summary>
        /// The operator in FrmReadCard: picks the card kind (01 e-voucher, 02 typed ID number, 03 social-security card),
        /// types value, optionally the e-voucher business type, and presses 确定; a null kind presses 取消.
        /// </summary>
        public static Func<Form, bool> ReadsCard(string dkfs, string value = "", string yklx = null)
        {
            return f =>
            {
                var card = f as torvaLorApi.FrmReadCard;
                if (card == null) return false;
                if (dkfs == null) { card.CancelButton.PerformClick(); return true; }
                card.Dkfs = dkfs;
                if (yklx != null) card.Yklx = yklx;
                card.sValue = value;
                card.AcceptButton.PerformClick();
                return true;
            };
        }

        /// <summary>The operator in the open- or save-file dialog: types the path and presses 打开/保存.</summary>
        public static Func<Form, bool> OpenFile(Func<string> path)
        {
            return f =>
            {
                // Forms that don't hold a FileDialog in the private owner field are not file
                // dialogs and are left alone.
                var owner = f.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as FileDialog;
                if (owner == null) return false;
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = path();
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(owner, new object[] { owner, EventArgs.Empty });
                return true;
            };
        }

        /// <summary>Finds a control of the form by name.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        /// <summary>The operator's mouse click in the middle of a grid cell (down, up, click, as the window system delivers them).</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            // The cell must be displayed to have a rectangle to click in.
            var r = grid.GetCellDisplayRectangle(column, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The protected handlers run in the order the window system delivers them, so grid
            // logic that depends on the mouse-down sees it first.
            foreach (var m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Invokes a private event handler of a form, as a click on its control would.</summary>
        public static void Click(Form form, string handler)
        {
            // The handler must take (object, EventArgs); the sender it receives is the form, not
            // the control. An unknown name throws.
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
