/*
 * Builds an about dialog with contact text and a link label whose click opens the vendor web page
 * with the shell's default handler.
 */
namespace Fenvano
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public class about_win : Form
    {
        private LinkLabel linkLabel1;
        private Label label1;
        private Label label2;
        private Container components;

        public about_win()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                // flag is still false only if InitializeComponent threw, so the partly built form
                // is disposed before the exception leaves the constructor.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(about_win));
            this.linkLabel1 = new LinkLabel();
            this.label1 = new Label();
            this.label2 = new Label();
            base.SuspendLayout();
            this.linkLabel1.ActiveLinkColor = Color.FromArgb(0xff, 0x80, 0);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
            this.linkLabel1.LinkColor = Color.FromArgb(0, 0xc0, 0);
            this.linkLabel1.Location = new Point(0x58, 0xff);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0xd5, 0x18);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Перейти на сайт Fenvano";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            this.label1.Location = new Point(60, 0x4c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x12e, 0x10);
            this.label1.TabIndex = 1;
            this.label1.Text = "По всем вопросам обращайтесь на эл. почту:";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x72, 0x6b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xa5, 0x18);
            this.label2.TabIndex = 2;
            this.label2.Text = "info@vendor.example";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.BackgroundImageLayout = ImageLayout.Center;
            base.ClientSize = new Size(0x18e, 0x169);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.linkLabel1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "about_win";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "О программе";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // On an explicit dispose the designer container is released first, and the finally
            // block makes sure the base form is disposed even if that step throws.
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

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://vendor.example/");
        }
    }
}
