/*
 * Builds the window that edits frequency-drive parameters held in one VCI_data instance, vci, and
 * sends them over Modbus through it. The table is filled from vci's per-parameter ushort arrays,
 * where index 2 is the number of decimals, 3 the raw value, 4 a signed flag (value 2), and 6 and 7
 * the raw limits. Edited cells are checked by set_value and written back into vci, and fill_table
 * then redraws every row. Reading starts a one-second timer that polls live values, and a failed
 * poll stops it. Button and menu handlers other than About route their work through run, so an
 * exception becomes one message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace Fenvano
{
    /// <summary>
    /// Главное окно: подключение, таблица параметров, файл, запись, заводские настройки,
    /// мониторинг и управление ПЧ.
    /// </summary>
    public class main_win : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mi_file;
        private ToolStripMenuItem mi_save;
        private ToolStripMenuItem mi_load;
        private ToolStripMenuItem mi_about;
        private GroupBox gb_connect;
        private Label lb_port;
        private ComboBox cb_port;
        private Label lb_address;
        private NumericUpDown nud_address;
        private Label lb_rate;
        private ComboBox cb_rate;
        private Label lb_parity;
        private ComboBox cb_parity;
        private Label lb_stop;
        private ComboBox cb_stop;
        private Button bt_read;
        private Button bt_update;
        private Button bt_write;
        private Button bt_reset;
        private TabControl tabControl1;
        private TabPage tp_param;
        private DataGridView dgv_param;
        private DataGridViewTextBoxColumn col_name;
        private DataGridViewTextBoxColumn col_dis;
        private DataGridViewTextBoxColumn col_value;
        private DataGridViewTextBoxColumn col_min;
        private DataGridViewTextBoxColumn col_max;
        private TabPage tp_control;
        private Button bt_forward;
        private Button bt_reverse;
        private Button bt_stop;
        private Button bt_fault_reset;
        private Label lb_online;
        private Timer timer1;
        private IContainer components = null;
        /// <summary>
        /// This is the single store behind the table, the file load and save, and all drive
        /// commands in this window; no other copy of parameter values exists here.
        /// </summary>
        internal VCI_data vci = new VCI_data();

        public main_win(string name_dev)
        {
            InitializeComponent();
            this.Text = "Параметры ПЧ " + name_dev;
            // Only ports present when the window opens are listed; cb_port keeps the default
            // editable style, so a port name can also be typed.
            cb_port.Items.AddRange(SerialPort.GetPortNames());
            // Rows come from vci's own values before any connection, so the table is complete even
            // before the first read.
            fill_table();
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
            this.components = new Container();
            this.menuStrip1 = new MenuStrip();
            this.mi_file = new ToolStripMenuItem();
            this.mi_save = new ToolStripMenuItem();
            this.mi_load = new ToolStripMenuItem();
            this.mi_about = new ToolStripMenuItem();
            this.gb_connect = new GroupBox();
            this.lb_port = new Label();
            this.cb_port = new ComboBox();
            this.lb_address = new Label();
            this.nud_address = new NumericUpDown();
            this.lb_rate = new Label();
            this.cb_rate = new ComboBox();
            this.lb_parity = new Label();
            this.cb_parity = new ComboBox();
            this.lb_stop = new Label();
            this.cb_stop = new ComboBox();
            this.bt_read = new Button();
            this.bt_update = new Button();
            this.bt_write = new Button();
            this.bt_reset = new Button();
            this.tabControl1 = new TabControl();
            this.tp_param = new TabPage();
            this.dgv_param = new DataGridView();
            this.col_name = new DataGridViewTextBoxColumn();
            this.col_dis = new DataGridViewTextBoxColumn();
            this.col_value = new DataGridViewTextBoxColumn();
            this.col_min = new DataGridViewTextBoxColumn();
            this.col_max = new DataGridViewTextBoxColumn();
            this.tp_control = new TabPage();
            this.bt_forward = new Button();
            this.bt_reverse = new Button();
            this.bt_stop = new Button();
            this.bt_fault_reset = new Button();
            this.lb_online = new Label();
            this.timer1 = new Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.gb_connect.SuspendLayout();
            ((ISupportInitialize)(this.nud_address)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tp_param.SuspendLayout();
            ((ISupportInitialize)(this.dgv_param)).BeginInit();
            this.tp_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.mi_file, this.mi_about });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mi_file
            // 
            this.mi_file.DropDownItems.AddRange(new ToolStripItem[] { this.mi_save, this.mi_load });
            this.mi_file.Name = "mi_file";
            this.mi_file.Text = "Файл";
            // 
            // mi_save
            // 
            this.mi_save.Name = "mi_save";
            this.mi_save.Text = "Сохранить параметры...";
            this.mi_save.Click += new EventHandler(this.mi_save_Click);
            // 
            // mi_load
            // 
            this.mi_load.Name = "mi_load";
            this.mi_load.Text = "Загрузить параметры...";
            this.mi_load.Click += new EventHandler(this.mi_load_Click);
            // 
            // mi_about
            // 
            this.mi_about.Name = "mi_about";
            this.mi_about.Text = "О программе";
            this.mi_about.Click += new EventHandler(this.mi_about_Click);
            // 
            // gb_connect
            // 
            this.gb_connect.Controls.Add(this.lb_port);
            this.gb_connect.Controls.Add(this.cb_port);
            this.gb_connect.Controls.Add(this.lb_address);
            this.gb_connect.Controls.Add(this.nud_address);
            this.gb_connect.Controls.Add(this.lb_rate);
            this.gb_connect.Controls.Add(this.cb_rate);
            this.gb_connect.Controls.Add(this.lb_parity);
            this.gb_connect.Controls.Add(this.cb_parity);
            this.gb_connect.Controls.Add(this.lb_stop);
            this.gb_connect.Controls.Add(this.cb_stop);
            this.gb_connect.Controls.Add(this.bt_read);
            this.gb_connect.Controls.Add(this.bt_update);
            this.gb_connect.Controls.Add(this.bt_write);
            this.gb_connect.Controls.Add(this.bt_reset);
            this.gb_connect.Location = new Point(12, 30);
            this.gb_connect.Name = "gb_connect";
            this.gb_connect.Size = new Size(976, 75);
            this.gb_connect.TabIndex = 1;
            this.gb_connect.TabStop = false;
            this.gb_connect.Text = "Подключение";
            // 
            // lb_port
            // 
            this.lb_port.AutoSize = true;
            this.lb_port.Location = new Point(10, 20);
            this.lb_port.Name = "lb_port";
            this.lb_port.Text = "Порт";
            // 
            // cb_port
            // 
            this.cb_port.Location = new Point(10, 40);
            this.cb_port.Name = "cb_port";
            this.cb_port.Size = new Size(130, 21);
            this.cb_port.TabIndex = 0;
            // 
            // lb_address
            // 
            this.lb_address.AutoSize = true;
            this.lb_address.Location = new Point(150, 20);
            this.lb_address.Name = "lb_address";
            this.lb_address.Text = "Адрес";
            // 
            // nud_address
            // 
            this.nud_address.Location = new Point(150, 40);
            this.nud_address.Minimum = new decimal(1);
            this.nud_address.Maximum = new decimal(247);
            this.nud_address.Name = "nud_address";
            this.nud_address.Size = new Size(60, 20);
            this.nud_address.TabIndex = 1;
            this.nud_address.Value = new decimal(1);
            // 
            // lb_rate
            // 
            this.lb_rate.AutoSize = true;
            this.lb_rate.Location = new Point(220, 20);
            this.lb_rate.Name = "lb_rate";
            this.lb_rate.Text = "Скорость";
            // 
            // cb_rate
            // 
            this.cb_rate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_rate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.cb_rate.Location = new Point(220, 40);
            this.cb_rate.Name = "cb_rate";
            this.cb_rate.Size = new Size(80, 21);
            this.cb_rate.TabIndex = 2;
            this.cb_rate.SelectedItem = "9600";
            // 
            // lb_parity
            // 
            this.lb_parity.AutoSize = true;
            this.lb_parity.Location = new Point(310, 20);
            this.lb_parity.Name = "lb_parity";
            this.lb_parity.Text = "Паритет";
            // 
            // cb_parity
            // 
            this.cb_parity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_parity.Items.AddRange(new object[] { "None", "Even", "Odd" });
            this.cb_parity.Location = new Point(310, 40);
            this.cb_parity.Name = "cb_parity";
            this.cb_parity.Size = new Size(70, 21);
            this.cb_parity.TabIndex = 3;
            this.cb_parity.SelectedItem = "None";
            // 
            // lb_stop
            // 
            this.lb_stop.AutoSize = true;
            this.lb_stop.Location = new Point(390, 20);
            this.lb_stop.Name = "lb_stop";
            this.lb_stop.Text = "Стоп биты";
            // 
            // cb_stop
            // 
            this.cb_stop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_stop.Items.AddRange(new object[] { "1 стоп бит", "2 стоп бита" });
            this.cb_stop.Location = new Point(390, 40);
            this.cb_stop.Name = "cb_stop";
            this.cb_stop.Size = new Size(100, 21);
            this.cb_stop.TabIndex = 4;
            this.cb_stop.SelectedItem = "1 стоп бит";
            // 
            // bt_read
            // 
            this.bt_read.Location = new Point(505, 38);
            this.bt_read.Name = "bt_read";
            this.bt_read.Size = new Size(100, 25);
            this.bt_read.TabIndex = 5;
            this.bt_read.Text = "Прочитать";
            this.bt_read.UseVisualStyleBackColor = true;
            this.bt_read.Click += new EventHandler(this.bt_read_Click);
            // 
            // bt_update
            // 
            this.bt_update.Location = new Point(610, 38);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new Size(100, 25);
            this.bt_update.TabIndex = 6;
            this.bt_update.Text = "Обновить";
            this.bt_update.UseVisualStyleBackColor = true;
            this.bt_update.Click += new EventHandler(this.bt_update_Click);
            // 
            // bt_write
            // 
            this.bt_write.Location = new Point(715, 38);
            this.bt_write.Name = "bt_write";
            this.bt_write.Size = new Size(100, 25);
            this.bt_write.TabIndex = 7;
            this.bt_write.Text = "Записать";
            this.bt_write.UseVisualStyleBackColor = true;
            this.bt_write.Click += new EventHandler(this.bt_write_Click);
            // 
            // bt_reset
            // 
            this.bt_reset.Location = new Point(820, 38);
            this.bt_reset.Name = "bt_reset";
            this.bt_reset.Size = new Size(145, 25);
            this.bt_reset.TabIndex = 8;
            this.bt_reset.Text = "Заводские настройки";
            this.bt_reset.UseVisualStyleBackColor = true;
            this.bt_reset.Click += new EventHandler(this.bt_reset_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_param);
            this.tabControl1.Controls.Add(this.tp_control);
            this.tabControl1.Location = new Point(12, 111);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(976, 525);
            this.tabControl1.TabIndex = 2;
            // 
            // tp_param
            // 
            this.tp_param.Controls.Add(this.dgv_param);
            this.tp_param.Name = "tp_param";
            this.tp_param.Text = "Параметры";
            this.tp_param.UseVisualStyleBackColor = true;
            // 
            // dgv_param
            // 
            this.dgv_param.AllowUserToAddRows = false;
            this.dgv_param.AllowUserToDeleteRows = false;
            this.dgv_param.Columns.AddRange(new DataGridViewColumn[] { this.col_name, this.col_dis, this.col_value, this.col_min, this.col_max });
            this.dgv_param.Dock = DockStyle.Fill;
            this.dgv_param.Name = "dgv_param";
            this.dgv_param.RowHeadersVisible = false;
            this.dgv_param.TabIndex = 0;
            this.dgv_param.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_param_CellValidating);
            this.dgv_param.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_param_CellEndEdit);
            // 
            // col_name
            // 
            this.col_name.HeaderText = "Параметр";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            this.col_name.Width = 70;
            // 
            // col_dis
            // 
            this.col_dis.HeaderText = "Описание";
            this.col_dis.Name = "col_dis";
            this.col_dis.ReadOnly = true;
            this.col_dis.Width = 540;
            // 
            // col_value
            // 
            this.col_value.HeaderText = "Значение";
            this.col_value.Name = "col_value";
            this.col_value.Width = 110;
            // 
            // col_min
            // 
            this.col_min.HeaderText = "Мин.";
            this.col_min.Name = "col_min";
            this.col_min.ReadOnly = true;
            this.col_min.Width = 100;
            // 
            // col_max
            // 
            this.col_max.HeaderText = "Макс.";
            this.col_max.Name = "col_max";
            this.col_max.ReadOnly = true;
            this.col_max.Width = 100;
            // 
            // tp_control
            // 
            this.tp_control.Controls.Add(this.bt_forward);
            this.tp_control.Controls.Add(this.bt_reverse);
            this.tp_control.Controls.Add(this.bt_stop);
            this.tp_control.Controls.Add(this.bt_fault_reset);
            this.tp_control.Name = "tp_control";
            this.tp_control.Text = "Управление";
            this.tp_control.UseVisualStyleBackColor = true;
            // 
            // bt_forward
            // 
            this.bt_forward.Location = new Point(20, 20);
            this.bt_forward.Name = "bt_forward";
            this.bt_forward.Size = new Size(160, 30);
            this.bt_forward.TabIndex = 0;
            this.bt_forward.Tag = "1";
            this.bt_forward.Text = "Пуск вперёд";
            this.bt_forward.UseVisualStyleBackColor = true;
            this.bt_forward.Click += new EventHandler(this.bt_cmd_Click);
            // 
            // bt_reverse
            // 
            this.bt_reverse.Location = new Point(20, 60);
            this.bt_reverse.Name = "bt_reverse";
            this.bt_reverse.Size = new Size(160, 30);
            this.bt_reverse.TabIndex = 1;
            this.bt_reverse.Tag = "2";
            this.bt_reverse.Text = "Пуск назад";
            this.bt_reverse.UseVisualStyleBackColor = true;
            this.bt_reverse.Click += new EventHandler(this.bt_cmd_Click);
            // 
            // bt_stop
            // 
            this.bt_stop.Location = new Point(20, 100);
            this.bt_stop.Name = "bt_stop";
            this.bt_stop.Size = new Size(160, 30);
            this.bt_stop.TabIndex = 2;
            this.bt_stop.Tag = "6";
            this.bt_stop.Text = "Стоп";
            this.bt_stop.UseVisualStyleBackColor = true;
            this.bt_stop.Click += new EventHandler(this.bt_cmd_Click);
            // 
            // bt_fault_reset
            // 
            this.bt_fault_reset.Location = new Point(20, 140);
            this.bt_fault_reset.Name = "bt_fault_reset";
            this.bt_fault_reset.Size = new Size(160, 30);
            this.bt_fault_reset.TabIndex = 3;
            this.bt_fault_reset.Tag = "7";
            this.bt_fault_reset.Text = "Сброс аварии";
            this.bt_fault_reset.UseVisualStyleBackColor = true;
            this.bt_fault_reset.Click += new EventHandler(this.bt_cmd_Click);
            // 
            // lb_online
            // 
            this.lb_online.AutoSize = true;
            this.lb_online.Location = new Point(12, 645);
            this.lb_online.Name = "lb_online";
            this.lb_online.Text = "";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // main_win
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 670);
            this.Controls.Add(this.lb_online);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gb_connect);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main_win";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gb_connect.ResumeLayout(false);
            this.gb_connect.PerformLayout();
            ((ISupportInitialize)(this.nud_address)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tp_param.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_param)).EndInit();
            this.tp_control.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Любая ошибка связи или файла - одно сообщение с причиной, окно остаётся рабочим.
        /// </summary>
        private void run(Action job)
        {
            // Work done before an exception stays done; for example, write_all may have sent some
            // parameters before a later one fails.
            try
            {
                job();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Значение регистра в единицах параметра: [2] знаков после запятой, [4] = 2 - со знаком.
        /// </summary>
        private static decimal scaled(ushort[] p, ushort raw)
        {
            // Signed case: with p[4]=2 and p[2]=1, raw 65526 reads as short -10 and gives -1.0;
            // with any other p[4] it stays 65526 and gives 6552.6.
            return (p[4] == 2 ? (short)raw : (int)raw) / (decimal)Math.Pow(10, p[2]);
        }

        private static string show(ushort[] p, ushort raw)
        {
            // Always exactly p[2] decimals with a dot, whatever the system culture: raw 500 with
            // p[2]=2 shows "5.00".
            return scaled(p, raw).ToString("F" + p[2], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Заполнить таблицу (или обновить её строки): имя, описание, значение [3], пределы [6] и [7].
        /// </summary>
        internal void fill_table()
        {
            // Only non-null names take a row, so row i matches the i-th non-null name; rows are
            // added on the first fill only, and later calls overwrite cells in place, which relies
            // on the name list keeping its order.
            int row = 0;
            foreach (string name in vci.return_name_param())
            {
                if (name == null)
                {
                    continue;
                }
                ushort[] p = vci.return_dict_array(name);
                if (row == dgv_param.Rows.Count)
                {
                    dgv_param.Rows.Add(name, vci.return_dict_dis(name));
                    // Arrays shorter than 8 have no limits at [6] and [7], so their value cell is
                    // read-only and the limit cells stay empty.
                    dgv_param.Rows[row].Cells[2].ReadOnly = p.Length < 8;
                }
                DataGridViewCellCollection cells = dgv_param.Rows[row++].Cells;
                cells[2].Value = show(p, p[3]);
                cells[3].Value = p.Length < 8 ? "" : show(p, p[6]);
                cells[4].Value = p.Length < 8 ? "" : show(p, p[7]);
            }
        }

        /// <summary>
        /// Проверить введённое значение по пределам и записать его в параметр.
        /// </summary>
        /// <returns>null, если принято, иначе текст ошибки с пределами</returns>
        internal string set_value(string name, string text)
        {
            ushort[] p = vci.return_dict_array(name);
            decimal value;
            // A comma is accepted as the decimal mark; null or empty text fails the parse and gets
            // the limits message. Limits are compared in display units: with p[2]=1, p[6]=0 and
            // p[7]=500, the range is 0 to 50.0.
            if (decimal.TryParse((text ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                && value >= scaled(p, p[6]) && value <= scaled(p, p[7]))
            {
                // Back to raw units: "12.34" with p[2]=1 becomes 123.4, which is not whole, so it
                // is rejected rather than rounded.
                value *= (decimal)Math.Pow(10, p[2]);
                if (value == decimal.Truncate(value))
                {
                    // The unchecked cast stores a negative value as its 16-bit two's complement,
                    // so -10 becomes 65526, which scaled reads back as -10 when p[4]=2.
                    vci.write_param_file(name, unchecked((ushort)(int)value));
                    vci.change_anothe_param();
                    return null;
                }
            }
            return name + ": допустимо от " + show(p, p[6]) + " до " + show(p, p[7]);
        }

        private void dgv_param_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the value column is checked; unchanged text is skipped, so leaving a cell
            // without typing writes nothing. Value holds the string from show, so both sides are
            // strings.
            if (e.ColumnIndex != 2 || e.FormattedValue as string == dgv_param[2, e.RowIndex].Value as string)
            {
                return;
            }
            // Column 0 holds the parameter name, which is the key set_value looks up.
            string error = set_value((string)dgv_param.Rows[e.RowIndex].Cells[0].Value, e.FormattedValue as string);
            if (error != null)
            {
                // The stored value is untouched on rejection, since set_value only writes once the
                // value passes.
                dgv_param.CancelEdit();
                MessageBox.Show(error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This runs after every edit, accepted or not, so a rejected cell also shows the stored
        /// value again.
        /// </summary>
        private void dgv_param_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Связанные пределы (например, максимум P008 = P010) уже пересчитаны.
            fill_table();
        }

        /// <summary>
        /// Прочитать все параметры: с полями подключения, или again - с последними настройками.
        /// </summary>
        internal void read(bool again)
        {
            // The timer stays stopped if any step below throws, because Start is never reached;
            // only a later successful read restarts polling.
            timer1.Stop();
            if (again)
            {
                vci.VCI_read_from_modbus_not_param();
            }
            else
            {
                // int.Parse cannot meet other text here, because cb_rate is a drop-down list of
                // numbers with 9600 preselected.
                vci.VCI_read_from_modbus(cb_port.Text, (int)nud_address.Value, int.Parse(cb_rate.Text), cb_parity.Text, cb_stop.Text);
            }
            vci.first_conncetion();
            vci.change_anothe_param();
            fill_table();
            timer1.Start();
        }

        private void bt_read_Click(object sender, EventArgs e)
        {
            run(() => read(false));
        }

        private void bt_update_Click(object sender, EventArgs e)
        {
            run(() => read(true));
        }

        /// <summary>
        /// Записать в ПЧ значение [3] каждого параметра с пределами.
        /// </summary>
        internal void write_all()
        {
            // The progress window advances once per non-null name, including parameters without
            // limits that are not sent. finally disposes it even when a write throws, and the
            // remaining parameters are then not sent.
            load_windows work = new load_windows(1);
            try
            {
                work.Show();
                foreach (string name in vci.return_name_param())
                {
                    if (name == null)
                    {
                        continue;
                    }
                    ushort[] p = vci.return_dict_array(name);
                    if (p.Length >= 8)
                    {
                        // Only parameters with limits (array length 8 or more) go to the drive,
                        // with one write_param_modbus call each at the address read_address gives.
                        vci.write_param_modbus(vci.read_address(name), p[3]);
                    }
                    work.change();
                }
            }
            finally
            {
                work.Dispose();
            }
        }

        private void bt_write_Click(object sender, EventArgs e)
        {
            run(write_all);
        }

        /// <summary>
        /// Заводские настройки, затем поля подключения по ним и повторное чтение.
        /// </summary>
        internal void reset()
        {
            vci.reset_toZavod();
            // These fields only change what a later read(false) uses; read(true) below reuses the
            // last connection settings, not these fields.
            cb_rate.SelectedItem = "9600";
            cb_parity.SelectedItem = "None";
            cb_stop.SelectedItem = "1 стоп бит";
            nud_address.Value = 1;
            read(true);
        }

        private void bt_reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Сбросить все параметры ПЧ на заводские?", "Заводские настройки", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                run(reset);
            }
        }

        /// <summary>
        /// Файл параметров: строка "имя=значение [3]" на параметр.
        /// </summary>
        internal void save_file(string path)
        {
            // Raw register values are saved, not scaled ones: with p[2]=1, a shown 12.5 is written
            // as "P008=125".
            List<string> lines = new List<string>();
            foreach (string name in vci.return_name_param())
            {
                if (name != null)
                {
                    lines.Add(name + "=" + vci.return_dict_array(name)[3]);
                }
            }
            File.WriteAllLines(path, lines);
        }

        /// <returns>Строки, которые не разобраны или не называют параметр</returns>
        internal List<string> load_file(string path)
        {
            List<string> bad = new List<string>();
            vci.read_new_file();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] pair = line.Split('=');
                ushort value;
                // A line needs exactly one '=', a listed name matched exactly (so "P008 = 125"
                // fails), and a whole raw value from 0 to 65535; empty lines are reported too.
                // Loaded values skip the min/max check that set_value applies.
                if (pair.Length == 2 && Array.IndexOf(vci.return_name_param(), pair[0]) >= 0 && ushort.TryParse(pair[1], out value))
                {
                    vci.write_param_file(pair[0], value);
                }
                else
                {
                    bad.Add(line);
                }
            }
            // This runs once after all lines, and the table is redrawn even when some lines were
            // rejected.
            vci.change_anothe_param();
            fill_table();
            return bad;
        }

        private void mi_save_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                run(() => save_file(dialog.FileName));
            }
        }

        private void mi_load_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                run(() =>
                {
                    List<string> bad = load_file(dialog.FileName);
                    if (bad.Count > 0)
                    {
                        MessageBox.Show("Не загружены строки:\n" + string.Join("\n", bad), "Файл параметров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                });
            }
        }

        /// <summary>
        /// Мгновенные значения из return_array_onlin с их подписями.
        /// </summary>
        internal string online_text()
        {
            // Seven values, v[0] to v[6], are used, so a shorter array throws; in timer1_Tick that
            // stops polling.
            float[] v = vci.return_array_onlin();
            return string.Format(CultureInfo.InvariantCulture,
                "Статус: {0}   Выходная частота: {1}   Выходное напряжение: {2}   Выходной ток: {3}   Напряжение ЗПТ: {4}   Выходная мощность: {5}   Крутящий момент: {6}",
                v[0], v[1], v[2], v[3], v[4], v[5], v[6]);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                lb_online.Text = online_text();
            }
            catch (Exception ex)
            {
                // The timer stops before the message box, because ticks still fire while a modal
                // box is open and would stack a new box every second.
                timer1.Stop();
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_cmd_Click(object sender, EventArgs e)
        {
            // Tag holds the command number as text ("1", "2", "6" or "7", set in
            // InitializeComponent), which is passed to cmd_inv unchanged.
            run(() => vci.cmd_inv(ushort.Parse((string)((Button)sender).Tag)));
        }

        private void mi_about_Click(object sender, EventArgs e)
        {
            new about_win().ShowDialog();
        }
    }
}
