/*
 * Shows a device-selection window with a single radio option, VCI, beside its picture; the confirm
 * button stores the choice and closes the form, and callers then read it back through
 * return_name_dev.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenvano
{
    public class Select_device : Form
    {
        private PictureBox pb_VCI;
        private GroupBox groupBox1;
        private RadioButton rb_VCI;
        private string select_dev;
        private Button button1;
        private BackgroundWorker backgroundWorker1;
        private Container components = null;

        public Select_device()
        {
            // Set before any click, so closing without confirming still reports VCI.
            select_dev = "VCI"; 
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Select_device));
            this.pb_VCI = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.button1 = new Button();
            this.rb_VCI = new RadioButton();
            this.backgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize)(this.pb_VCI)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_VCI
            // 
            this.pb_VCI.Image = ((Image)(resources.GetObject("pb_VCI.Image")));
            this.pb_VCI.Location = new Point(261, 129);
            this.pb_VCI.Name = "pb_VCI";
            this.pb_VCI.Size = new Size(255, 196);
            this.pb_VCI.TabIndex = 1;
            this.pb_VCI.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.rb_VCI);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.ForeColor = Color.FromArgb(255, 128, 0);
            this.groupBox1.Location = new Point(35, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(164, 334);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Выбор устройства";
            // 
            // button1
            // 
            this.button1.Location = new Point(15, 290);
            this.button1.Name = "button1";
            this.button1.Size = new Size(137, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "Подтвердить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // rb_VCI
            // 
            this.rb_VCI.AutoSize = true;
            this.rb_VCI.Checked = true;
            this.rb_VCI.Location = new Point(20, 33);
            this.rb_VCI.Name = "rb_VCI";
            this.rb_VCI.Size = new Size(50, 21);
            this.rb_VCI.TabIndex = 0;
            this.rb_VCI.TabStop = true;
            this.rb_VCI.Text = "VCI";
            this.rb_VCI.UseVisualStyleBackColor = true;
            // 
            // Select_device
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(578, 479);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pb_VCI);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Select_device";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Выбор устройства";
            ((ISupportInitialize)(this.pb_VCI)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Stored without reading rb_VCI.
            select_dev = "VCI";
            Close();
        }

        /// <summary>
        /// Returns "VCI" in every case.
        /// </summary>
        public string return_name_dev()
        {
            return select_dev;
        }
    }
}
