using System.Drawing;
using System.Windows.Forms;

namespace PulseCounter
{
    partial class usercontrolArchiv
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox9 = new GroupBox();
            label3 = new Label();
            comboBoxChannel = new ComboBox();
            progressReport = new ProgressBar();
            label2 = new Label();
            label1 = new Label();
            groupBox3 = new GroupBox();
            comboHour_From = new ComboBox();
            comboHour_To = new ComboBox();
            groupBox2 = new GroupBox();
            comboDay_From = new ComboBox();
            comboDay_To = new ComboBox();
            groupBox1 = new GroupBox();
            comboMonth_From = new ComboBox();
            comboMonth_To = new ComboBox();
            groupBox7 = new GroupBox();
            comboYear_From = new ComboBox();
            comboYear_To = new ComboBox();
            label13 = new Label();
            comboArchivDetail = new ComboBox();
            buttonArchivShow = new Button();
            groupBox4 = new GroupBox();
            checkArchivChannel_1 = new CheckBox();
            checkArchivChannel_2 = new CheckBox();
            checkArchivChannel_3 = new CheckBox();
            checkArchivChannel_4 = new CheckBox();
            groupBox9.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(label3);
            groupBox9.Controls.Add(comboBoxChannel);
            groupBox9.Controls.Add(progressReport);
            groupBox9.Controls.Add(label2);
            groupBox9.Controls.Add(label1);
            groupBox9.Controls.Add(groupBox3);
            groupBox9.Controls.Add(groupBox2);
            groupBox9.Controls.Add(groupBox1);
            groupBox9.Controls.Add(groupBox7);
            groupBox9.Controls.Add(label13);
            groupBox9.Controls.Add(comboArchivDetail);
            groupBox9.Controls.Add(buttonArchivShow);
            groupBox9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox9.ForeColor = Color.Navy;
            groupBox9.Location = new Point(7, 7);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(445, 226);
            groupBox9.TabIndex = 23;
            groupBox9.TabStop = false;
            groupBox9.Text = " Формирование отчета по архиву счетчика ";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label3.ForeColor = Color.Black;
            label3.Location = new Point(6, 134);
            label3.Name = "label3";
            label3.Size = new Size(43, 15);
            label3.TabIndex = 55;
            label3.Text = "Канал";
            // 
            // comboBoxChannel
            // 
            comboBoxChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxChannel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboBoxChannel.FormattingEnabled = true;
            comboBoxChannel.Items.AddRange(new object[] { "       1", "       2", "       3", "       4" });
            comboBoxChannel.Location = new Point(69, 131);
            comboBoxChannel.Name = "comboBoxChannel";
            comboBoxChannel.Size = new Size(70, 23);
            comboBoxChannel.TabIndex = 54;
            // 
            // progressReport
            // 
            progressReport.BackColor = SystemColors.Control;
            progressReport.Location = new Point(0, 211);
            progressReport.MarqueeAnimationSpeed = 0;
            progressReport.Name = "progressReport";
            progressReport.Size = new Size(445, 14);
            progressReport.Step = 1;
            progressReport.TabIndex = 53;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label2.ForeColor = Color.Black;
            label2.Location = new Point(28, 92);
            label2.Name = "label2";
            label2.Size = new Size(21, 15);
            label2.TabIndex = 51;
            label2.Text = "по";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(36, 63);
            label1.Name = "label1";
            label1.Size = new Size(13, 15);
            label1.TabIndex = 50;
            label1.Text = "с";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(comboHour_From);
            groupBox3.Controls.Add(comboHour_To);
            groupBox3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox3.Location = new Point(338, 33);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(90, 87);
            groupBox3.TabIndex = 49;
            groupBox3.TabStop = false;
            groupBox3.Text = "Час";
            // 
            // comboHour_From
            // 
            comboHour_From.DropDownStyle = ComboBoxStyle.DropDownList;
            comboHour_From.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboHour_From.FormattingEnabled = true;
            comboHour_From.Items.AddRange(new object[] { "       00", "       01", "       02", "       03", "       04", "       05", "       06", "       07", "       08", "       09", "       10", "       11", "       12", "       13", "       14", "       15", "       16", "       17", "       18", "       19", "       20", "       21", "       22", "       23" });
            comboHour_From.Location = new Point(10, 27);
            comboHour_From.Name = "comboHour_From";
            comboHour_From.Size = new Size(70, 23);
            comboHour_From.TabIndex = 34;
            comboHour_From.Tag = "1";
            // 
            // comboHour_To
            // 
            comboHour_To.DropDownStyle = ComboBoxStyle.DropDownList;
            comboHour_To.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboHour_To.FormattingEnabled = true;
            comboHour_To.Items.AddRange(new object[] { "       00", "       01", "       02", "       03", "       04", "       05", "       06", "       07", "       08", "       09", "       10", "       11", "       12", "       13", "       14", "       15", "       16", "       17", "       18", "       19", "       20", "       21", "       22", "       23" });
            comboHour_To.Location = new Point(10, 56);
            comboHour_To.Name = "comboHour_To";
            comboHour_To.Size = new Size(70, 23);
            comboHour_To.TabIndex = 33;
            comboHour_To.Tag = "1";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(comboDay_From);
            groupBox2.Controls.Add(comboDay_To);
            groupBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox2.Location = new Point(245, 33);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(90, 87);
            groupBox2.TabIndex = 48;
            groupBox2.TabStop = false;
            groupBox2.Text = "День";
            // 
            // comboDay_From
            // 
            comboDay_From.DropDownStyle = ComboBoxStyle.DropDownList;
            comboDay_From.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboDay_From.FormattingEnabled = true;
            comboDay_From.Items.AddRange(new object[] { "       01", "       02", "       03", "       04", "       05", "       06", "       07", "       08", "       09", "       10", "       11", "       12", "       13", "       14", "       15", "       16", "       17", "       18", "       19", "       20", "       21", "       22", "       23", "       24", "       25", "       26", "       27", "       28", "       29", "       30", "       31" });
            comboDay_From.Location = new Point(10, 27);
            comboDay_From.Name = "comboDay_From";
            comboDay_From.Size = new Size(70, 23);
            comboDay_From.TabIndex = 34;
            comboDay_From.Tag = "1";
            // 
            // comboDay_To
            // 
            comboDay_To.DropDownStyle = ComboBoxStyle.DropDownList;
            comboDay_To.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboDay_To.FormattingEnabled = true;
            comboDay_To.Items.AddRange(new object[] { "       01", "       02", "       03", "       04", "       05", "       06", "       07", "       08", "       09", "       10", "       11", "       12", "       13", "       14", "       15", "       16", "       17", "       18", "       19", "       20", "       21", "       22", "       23", "       24", "       25", "       26", "       27", "       28", "       29", "       30", "       31" });
            comboDay_To.Location = new Point(10, 56);
            comboDay_To.Name = "comboDay_To";
            comboDay_To.Size = new Size(70, 23);
            comboDay_To.TabIndex = 33;
            comboDay_To.Tag = "1";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(comboMonth_From);
            groupBox1.Controls.Add(comboMonth_To);
            groupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox1.Location = new Point(152, 33);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(90, 87);
            groupBox1.TabIndex = 47;
            groupBox1.TabStop = false;
            groupBox1.Text = "Месяц";
            // 
            // comboMonth_From
            // 
            comboMonth_From.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMonth_From.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboMonth_From.FormattingEnabled = true;
            comboMonth_From.Items.AddRange(new object[] { "       01", "       02", "       03", "       04", "       05", "       06", "       07", "       08", "       09", "       10", "       11", "       12" });
            comboMonth_From.Location = new Point(10, 27);
            comboMonth_From.Name = "comboMonth_From";
            comboMonth_From.Size = new Size(70, 23);
            comboMonth_From.TabIndex = 34;
            comboMonth_From.Tag = "1";
            // 
            // comboMonth_To
            // 
            comboMonth_To.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMonth_To.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboMonth_To.FormattingEnabled = true;
            comboMonth_To.Items.AddRange(new object[] { "       01", "       02", "       03", "       04", "       05", "       06", "       07", "       08", "       09", "       10", "       11", "       12" });
            comboMonth_To.Location = new Point(10, 56);
            comboMonth_To.Name = "comboMonth_To";
            comboMonth_To.Size = new Size(70, 23);
            comboMonth_To.TabIndex = 33;
            comboMonth_To.Tag = "1";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(comboYear_From);
            groupBox7.Controls.Add(comboYear_To);
            groupBox7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox7.Location = new Point(59, 33);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(90, 87);
            groupBox7.TabIndex = 46;
            groupBox7.TabStop = false;
            groupBox7.Text = "Год";
            // 
            // comboYear_From
            // 
            comboYear_From.BackColor = Color.White;
            comboYear_From.DropDownStyle = ComboBoxStyle.DropDownList;
            comboYear_From.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboYear_From.FormattingEnabled = true;
            comboYear_From.ImeMode = ImeMode.NoControl;
            comboYear_From.Items.AddRange(new object[] { "    2020", "    2021", "    2022", "    2023", "    2024", "    2025", "    2026", "    2027", "    2028", "    2029", "    2030" });
            comboYear_From.Location = new Point(10, 27);
            comboYear_From.Name = "comboYear_From";
            comboYear_From.Size = new Size(70, 23);
            comboYear_From.TabIndex = 34;
            comboYear_From.Tag = "1";
            // 
            // comboYear_To
            // 
            comboYear_To.DropDownStyle = ComboBoxStyle.DropDownList;
            comboYear_To.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboYear_To.FormattingEnabled = true;
            comboYear_To.Items.AddRange(new object[] { "    2020", "    2021", "    2022", "    2023", "    2024", "    2025", "    2026", "    2027", "    2028", "    2029", "    2030" });
            comboYear_To.Location = new Point(10, 56);
            comboYear_To.Name = "comboYear_To";
            comboYear_To.Size = new Size(70, 23);
            comboYear_To.TabIndex = 33;
            comboYear_To.Tag = "1";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label13.ForeColor = Color.Black;
            label13.Location = new Point(159, 134);
            label13.Name = "label13";
            label13.Size = new Size(85, 15);
            label13.TabIndex = 7;
            label13.Text = "Детализация";
            // 
            // comboArchivDetail
            // 
            comboArchivDetail.DropDownStyle = ComboBoxStyle.DropDownList;
            comboArchivDetail.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            comboArchivDetail.FormattingEnabled = true;
            comboArchivDetail.Items.AddRange(new object[] { " ПОЛУЧАСОВОЙ", " ЧАСОВОЙ", " СУТОЧНЫЙ", " МЕСЯЧНЫЙ" });
            comboArchivDetail.Location = new Point(255, 131);
            comboArchivDetail.Name = "comboArchivDetail";
            comboArchivDetail.Size = new Size(163, 23);
            comboArchivDetail.TabIndex = 4;
            // 
            // buttonArchivShow
            // 
            buttonArchivShow.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            buttonArchivShow.ForeColor = Color.Black;
            buttonArchivShow.Location = new Point(255, 169);
            buttonArchivShow.Name = "buttonArchivShow";
            buttonArchivShow.Padding = new Padding(0, 0, 0, 3);
            buttonArchivShow.Size = new Size(163, 28);
            buttonArchivShow.TabIndex = 3;
            buttonArchivShow.Text = "Сформировать";
            buttonArchivShow.UseVisualStyleBackColor = true;
            buttonArchivShow.Click += buttonArchivShow_Click;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(checkArchivChannel_1);
            groupBox4.Controls.Add(checkArchivChannel_2);
            groupBox4.Controls.Add(checkArchivChannel_3);
            groupBox4.Controls.Add(checkArchivChannel_4);
            groupBox4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            groupBox4.Location = new Point(38, 238);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(80, 100);
            groupBox4.TabIndex = 52;
            groupBox4.TabStop = false;
            groupBox4.Text = "Каналы";
            groupBox4.Visible = false;
            // 
            // checkArchivChannel_1
            // 
            checkArchivChannel_1.AutoSize = true;
            checkArchivChannel_1.Checked = true;
            checkArchivChannel_1.CheckState = CheckState.Checked;
            checkArchivChannel_1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            checkArchivChannel_1.ForeColor = Color.Black;
            checkArchivChannel_1.Location = new Point(7, 27);
            checkArchivChannel_1.Name = "checkArchivChannel_1";
            checkArchivChannel_1.Size = new Size(72, 19);
            checkArchivChannel_1.TabIndex = 8;
            checkArchivChannel_1.Text = "Канал 1";
            checkArchivChannel_1.UseVisualStyleBackColor = true;
            // 
            // checkArchivChannel_2
            // 
            checkArchivChannel_2.AutoSize = true;
            checkArchivChannel_2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            checkArchivChannel_2.ForeColor = Color.Black;
            checkArchivChannel_2.Location = new Point(7, 53);
            checkArchivChannel_2.Name = "checkArchivChannel_2";
            checkArchivChannel_2.Size = new Size(72, 19);
            checkArchivChannel_2.TabIndex = 9;
            checkArchivChannel_2.Text = "Канал 2";
            checkArchivChannel_2.UseVisualStyleBackColor = true;
            // 
            // checkArchivChannel_3
            // 
            checkArchivChannel_3.AutoSize = true;
            checkArchivChannel_3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            checkArchivChannel_3.ForeColor = Color.Black;
            checkArchivChannel_3.Location = new Point(7, 79);
            checkArchivChannel_3.Name = "checkArchivChannel_3";
            checkArchivChannel_3.Size = new Size(72, 19);
            checkArchivChannel_3.TabIndex = 10;
            checkArchivChannel_3.Text = "Канал 3";
            checkArchivChannel_3.UseVisualStyleBackColor = true;
            // 
            // checkArchivChannel_4
            // 
            checkArchivChannel_4.AutoSize = true;
            checkArchivChannel_4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            checkArchivChannel_4.ForeColor = Color.Black;
            checkArchivChannel_4.Location = new Point(7, 105);
            checkArchivChannel_4.Name = "checkArchivChannel_4";
            checkArchivChannel_4.Size = new Size(72, 19);
            checkArchivChannel_4.TabIndex = 11;
            checkArchivChannel_4.Text = "Канал 4";
            checkArchivChannel_4.UseVisualStyleBackColor = true;
            // 
            // usercontrolArchiv
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(groupBox9);
            Controls.Add(groupBox4);
            Enabled = false;
            Name = "usercontrolArchiv";
            Size = new Size(462, 341);
            EnabledChanged += usercontrolArchiv_EnabledChanged;
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBox9;
        private GroupBox groupBox4;
        private CheckBox checkArchivChannel_4;
        private CheckBox checkArchivChannel_3;
        private CheckBox checkArchivChannel_2;
        private CheckBox checkArchivChannel_1;
        private Label label13;
        private ComboBox comboArchivDetail;
        private Button buttonArchivShow;
        private GroupBox groupBox3;
        private ComboBox comboHour_From;
        private ComboBox comboHour_To;
        private GroupBox groupBox2;
        private ComboBox comboDay_From;
        private ComboBox comboDay_To;
        private GroupBox groupBox1;
        private ComboBox comboMonth_From;
        private ComboBox comboMonth_To;
        private GroupBox groupBox7;
        private ComboBox comboYear_From;
        private ComboBox comboYear_To;
        private Label label2;
        private Label label1;
        private ProgressBar progressReport;
        private Label label3;
        private ComboBox comboBoxChannel;
    }
}
