// Stand-in for the on-screen keyboard library (namespace Keyboard; not served), on Windows Forms
// buttons: a keyboard control of four rows of key buttons, the default layout's rows, and the
// Shift and Caps Lock states. A key click types the key's text into the focused control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Keyboard
{
    /// <summary>A key: a button that does not take the focus, labelled with its TopText.</summary>
    public class VirtualKbButton : Button
    {
        private string topText = string.Empty;

        public VirtualKbButton()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Size = new Size(40, 40);
            Margin = new Padding(2);
        }

        public VirtualKbButton(string topText)
            : this()
        {
            TopText = topText;
        }

        /// <summary>The text the key shows and types.</summary>
        public string TopText
        {
            get { return topText; }
            set
            {
                topText = value ?? string.Empty;
                Text = topText;
            }
        }
    }

    /// <summary>The keys of one row, in order.</summary>
    public class ButtonsCollection : List<VirtualKbButton>
    {
        public ButtonsCollection()
        {
        }

        public ButtonsCollection(IEnumerable<VirtualKbButton> buttons)
            : base(buttons)
        {
        }
    }

    /// <summary>The default rows of keys.</summary>
    public class KeyboardLayout
    {
        public ButtonsCollection FirstRowButtonsDefault()
        {
            return Row("1234567890");
        }

        public ButtonsCollection SecondRowButtonsDefault()
        {
            return Row("qwertyuiop");
        }

        public ButtonsCollection ThirdRowButtonsDefault()
        {
            return Row("asdfghjkl");
        }

        public ButtonsCollection FourthRowButtonsDefault()
        {
            return Row("zxcvbnm,.");
        }

        private static ButtonsCollection Row(string keys)
        {
            ButtonsCollection row = new ButtonsCollection();
            foreach (char key in keys)
                row.Add(new VirtualKbButton(key.ToString()));
            return row;
        }
    }

    /// <summary>
    /// The keyboard: four rows of keys (the default layout unless other rows are set), and the
    /// Shift and Caps Lock states. Clicking a key types its text into the focused control.
    /// </summary>
    public class VirtualKeyboard : UserControl
    {
        private readonly FlowLayoutPanel[] rows = new FlowLayoutPanel[4];
        private readonly ButtonsCollection[] buttons = new ButtonsCollection[4];

        public VirtualKeyboard()
        {
            SetStyle(ControlStyles.Selectable, false);
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            for (int i = 0; i < rows.Length; i++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                rows[i] = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = new Padding(0) };
                table.Controls.Add(rows[i], 0, i);
            }
            Controls.Add(table);

            KeyboardLayout layout = new KeyboardLayout();
            FirstRowCustomButtons = layout.FirstRowButtonsDefault();
            SecondRowCustomButtons = layout.SecondRowButtonsDefault();
            ThirdRowCustomButtons = layout.ThirdRowButtonsDefault();
            FourthRowCustomButtons = layout.FourthRowButtonsDefault();
        }

        public bool ShiftState { get; set; }

        public bool CapsLockState { get; set; }

        public ButtonsCollection FirstRowCustomButtons
        {
            get { return buttons[0]; }
            set { SetRow(0, value); }
        }

        public ButtonsCollection SecondRowCustomButtons
        {
            get { return buttons[1]; }
            set { SetRow(1, value); }
        }

        public ButtonsCollection ThirdRowCustomButtons
        {
            get { return buttons[2]; }
            set { SetRow(2, value); }
        }

        public ButtonsCollection FourthRowCustomButtons
        {
            get { return buttons[3]; }
            set { SetRow(3, value); }
        }

        private void SetRow(int index, ButtonsCollection row)
        {
            row = row ?? new ButtonsCollection();
            if (buttons[index] != null)
                foreach (VirtualKbButton button in buttons[index])
                    button.Click -= Key_Click;
            buttons[index] = row;
            rows[index].SuspendLayout();
            rows[index].Controls.Clear();
            foreach (VirtualKbButton button in row)
            {
                button.Click += Key_Click;
                rows[index].Controls.Add(button);
            }
            rows[index].ResumeLayout();
        }

        private void Key_Click(object sender, EventArgs e)
        {
            string text = ((VirtualKbButton)sender).TopText;
            if (text.Length == 0)
                return;
            // Braces, parentheses and the signs SendKeys reads as keys are sent as themselves.
            System.Text.StringBuilder keys = new System.Text.StringBuilder();
            foreach (char c in text)
            {
                if ("+^%~(){}[]".IndexOf(c) >= 0)
                    keys.Append('{').Append(c).Append('}');
                else
                    keys.Append(c);
            }
            SendKeys.Send(keys.ToString());
        }
    }
}
