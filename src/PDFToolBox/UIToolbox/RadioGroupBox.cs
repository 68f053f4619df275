/*
 * Hosts a RadioButton on the group box's top edge. When it becomes checked, its handler clears the
 * sibling RadioGroupBoxes under the same parent, reapplies child enabling and raises
 * CheckedChanged. Enabling is recomputed when a control is added, when DisableChildrenIfUnchecked
 * changes and on every check change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIToolbox
{
    /// <summary>
    /// A GroupBox whose caption is a radio button. Checking one unchecks its sibling RadioGroupBoxes;
    /// with DisableChildrenIfUnchecked its other controls are enabled only while it is checked.
    /// </summary>
    public class RadioGroupBox : GroupBox
    {
        /// <summary>
        /// This radio button is left out of the enable pass, so the user can always check the box.
        /// </summary>
        private RadioButton m_radioButton;
        private bool m_disableChildrenIfUnchecked;

        public event EventHandler CheckedChanged;

        public RadioGroupBox()
        {
            m_radioButton = new RadioButton();
            m_radioButton.AutoSize = true;
            // Point (8, 0) places the button over the frame's top border, where a caption normally
            // sits.
            m_radioButton.Location = new Point(8, 0);
            m_radioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            // Adding the button runs OnControlAdded and enableChildren. The flag is still false at
            // that point, so nothing is disabled.
            Controls.Add(m_radioButton);
        }

        public bool Checked
        {
            get { return m_radioButton.Checked; }
            set { m_radioButton.Checked = value; }
        }

        public bool DisableChildrenIfUnchecked
        {
            get { return m_disableChildrenIfUnchecked; }
            set
            {
                m_disableChildrenIfUnchecked = value;
                enableChildren();
            }
        }

        /// <summary>
        /// The caption text is read from and written to the radio button.
        /// </summary>
        public override string Text
        {
            get { return m_radioButton.Text; }
            set { m_radioButton.Text = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            enableChildren();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each RadioButton lives in its own box, so automatic radio grouping never spans
            // boxes; this loop does it by hand. Unchecking a sibling fires that sibling's handler,
            // but it is unchecked, so it does not loop back here. With no parent, no siblings are
            // cleared.
            if (Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    RadioGroupBox other = sibling as RadioGroupBox;
                    if (other != null && other != this)
                        other.Checked = false;
                }
            }
            enableChildren();
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }

        private void enableChildren()
        {
            foreach (Control child in Controls)
            {
                if (child != m_radioButton)
                    child.Enabled = Checked || !m_disableChildrenIfUnchecked;
            }
        }
    }
}
