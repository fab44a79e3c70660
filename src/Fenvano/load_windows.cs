/*
 * Shows a progress dialog with no control box that the caller advances step by step while
 * parameters are read or written. The constructor chosen sets the caption and the range: 1 to 100
 * for reading, 1 to 300 for writing. The caller then calls change once per step and reset_val to
 * start over.
 */
namespace Fenvano
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public class load_windows : Form
    {
        private ProgressBar pb1;
        private Container components;

        /// <summary>
        /// The int argument only selects this overload; its value is not used.
        /// </summary>
        public load_windows(int i)
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.Text = "Запись параметров...";
                this.pb1.Visible = true;
                this.pb1.Minimum = 1;
                this.pb1.Maximum = 300;
                this.pb1.Step = 1;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public load_windows()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.Text = "Чтение параметров...";
                this.pb1.Visible = true;
                this.pb1.Minimum = 1;
                this.pb1.Maximum = 100;
                this.pb1.Step = 1;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public void change()
        {
            // PerformStep adds Step (1) to Value and stops at Maximum, so on the reading dialog 99
            // calls fill the bar (1 + 99 = 100).
            this.pb1.PerformStep();
        }

        public void exit()
        {
            // Application.Exit closes all forms and stops the message loops, so this ends the
            // whole program rather than only this dialog.
            Application.Exit();
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.pb1 = new ProgressBar();
            base.SuspendLayout();
            this.pb1.Location = new Point(9, 0x26);
            this.pb1.Margin = new Padding(2, 2, 2, 2);
            this.pb1.Name = "pb1";
            this.pb1.Size = new Size(0x174, 0x18);
            this.pb1.Step = 1;
            this.pb1.Style = ProgressBarStyle.Continuous;
            this.pb1.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(390, 0x63);
            base.ControlBox = false;
            base.Controls.Add(this.pb1);
            base.Margin = new Padding(2, 2, 2, 2);
            base.Name = "load_windows";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Загрузка данных...";
            base.ResumeLayout(false);
        }

        public void reset_val()
        {
            // Value goes back to Minimum, which is 1, not 0, because a value below Minimum would
            // throw.
            this.pb1.Value = 1;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
