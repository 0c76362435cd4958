namespace PulseCounter
{
    partial class usercontrolInform
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, сгенерированный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupDevice = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNetAddress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelOperatingMode = new System.Windows.Forms.Label();
            this.groupChannels = new System.Windows.Forms.GroupBox();
            this.groupChannel_1 = new System.Windows.Forms.GroupBox();
            this.labelChannel_1 = new System.Windows.Forms.Label();
            this.groupChannel_2 = new System.Windows.Forms.GroupBox();
            this.labelChannel_2 = new System.Windows.Forms.Label();
            this.groupChannel_3 = new System.Windows.Forms.GroupBox();
            this.labelChannel_3 = new System.Windows.Forms.Label();
            this.groupChannel_4 = new System.Windows.Forms.GroupBox();
            this.labelChannel_4 = new System.Windows.Forms.Label();
            this.groupAlarms = new System.Windows.Forms.GroupBox();
            this.groupAlarm_1 = new System.Windows.Forms.GroupBox();
            this.labelAlarm_1 = new System.Windows.Forms.Label();
            this.groupAlarm_2 = new System.Windows.Forms.GroupBox();
            this.labelAlarm_2 = new System.Windows.Forms.Label();
            this.groupAlarm_3 = new System.Windows.Forms.GroupBox();
            this.labelAlarm_3 = new System.Windows.Forms.Label();
            this.groupDevice.SuspendLayout();
            this.groupChannels.SuspendLayout();
            this.groupChannel_1.SuspendLayout();
            this.groupChannel_2.SuspendLayout();
            this.groupChannel_3.SuspendLayout();
            this.groupChannel_4.SuspendLayout();
            this.groupAlarms.SuspendLayout();
            this.groupAlarm_1.SuspendLayout();
            this.groupAlarm_2.SuspendLayout();
            this.groupAlarm_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDevice
            // 
            this.groupDevice.Controls.Add(this.label1);
            this.groupDevice.Controls.Add(this.labelNetAddress);
            this.groupDevice.Controls.Add(this.label2);
            this.groupDevice.Controls.Add(this.labelOperatingMode);
            this.groupDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupDevice.ForeColor = System.Drawing.Color.Navy;
            this.groupDevice.Location = new System.Drawing.Point(7, 7);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.Size = new System.Drawing.Size(445, 80);
            this.groupDevice.TabIndex = 10;
            this.groupDevice.TabStop = false;
            this.groupDevice.Text = "Устройство";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "Сетевой адрес";
            // 
            // labelNetAddress
            // 
            this.labelNetAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelNetAddress.ForeColor = System.Drawing.Color.Black;
            this.labelNetAddress.Location = new System.Drawing.Point(128, 21);
            this.labelNetAddress.Name = "labelNetAddress";
            this.labelNetAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelNetAddress.Size = new System.Drawing.Size(101, 23);
            this.labelNetAddress.TabIndex = 12;
            this.labelNetAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(11, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "Режим работы";
            // 
            // labelOperatingMode
            // 
            this.labelOperatingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOperatingMode.ForeColor = System.Drawing.Color.Black;
            this.labelOperatingMode.Location = new System.Drawing.Point(128, 46);
            this.labelOperatingMode.Name = "labelOperatingMode";
            this.labelOperatingMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelOperatingMode.Size = new System.Drawing.Size(101, 23);
            this.labelOperatingMode.TabIndex = 14;
            this.labelOperatingMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupChannels
            // 
            this.groupChannels.Controls.Add(this.groupChannel_1);
            this.groupChannels.Controls.Add(this.groupChannel_2);
            this.groupChannels.Controls.Add(this.groupChannel_3);
            this.groupChannels.Controls.Add(this.groupChannel_4);
            this.groupChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupChannels.ForeColor = System.Drawing.Color.Navy;
            this.groupChannels.Location = new System.Drawing.Point(7, 93);
            this.groupChannels.Name = "groupChannels";
            this.groupChannels.Size = new System.Drawing.Size(445, 80);
            this.groupChannels.TabIndex = 15;
            this.groupChannels.TabStop = false;
            this.groupChannels.Text = "Счетные каналы";
            // 
            // groupChannel_1
            // 
            this.groupChannel_1.Controls.Add(this.labelChannel_1);
            this.groupChannel_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupChannel_1.Location = new System.Drawing.Point(12, 16);
            this.groupChannel_1.Name = "groupChannel_1";
            this.groupChannel_1.Size = new System.Drawing.Size(101, 55);
            this.groupChannel_1.TabIndex = 16;
            this.groupChannel_1.TabStop = false;
            this.groupChannel_1.Text = "1 канал";
            // 
            // labelChannel_1
            // 
            this.labelChannel_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel_1.ForeColor = System.Drawing.Color.Black;
            this.labelChannel_1.Location = new System.Drawing.Point(5, 22);
            this.labelChannel_1.Name = "labelChannel_1";
            this.labelChannel_1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelChannel_1.Size = new System.Drawing.Size(90, 23);
            this.labelChannel_1.TabIndex = 17;
            this.labelChannel_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupChannel_2
            // 
            this.groupChannel_2.Controls.Add(this.labelChannel_2);
            this.groupChannel_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupChannel_2.Location = new System.Drawing.Point(119, 16);
            this.groupChannel_2.Name = "groupChannel_2";
            this.groupChannel_2.Size = new System.Drawing.Size(101, 55);
            this.groupChannel_2.TabIndex = 18;
            this.groupChannel_2.TabStop = false;
            this.groupChannel_2.Text = "2 канал";
            // 
            // labelChannel_2
            // 
            this.labelChannel_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel_2.ForeColor = System.Drawing.Color.Black;
            this.labelChannel_2.Location = new System.Drawing.Point(5, 22);
            this.labelChannel_2.Name = "labelChannel_2";
            this.labelChannel_2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelChannel_2.Size = new System.Drawing.Size(90, 23);
            this.labelChannel_2.TabIndex = 19;
            this.labelChannel_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupChannel_3
            // 
            this.groupChannel_3.Controls.Add(this.labelChannel_3);
            this.groupChannel_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupChannel_3.Location = new System.Drawing.Point(226, 16);
            this.groupChannel_3.Name = "groupChannel_3";
            this.groupChannel_3.Size = new System.Drawing.Size(101, 55);
            this.groupChannel_3.TabIndex = 20;
            this.groupChannel_3.TabStop = false;
            this.groupChannel_3.Text = "3 канал";
            // 
            // labelChannel_3
            // 
            this.labelChannel_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel_3.ForeColor = System.Drawing.Color.Black;
            this.labelChannel_3.Location = new System.Drawing.Point(5, 22);
            this.labelChannel_3.Name = "labelChannel_3";
            this.labelChannel_3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelChannel_3.Size = new System.Drawing.Size(90, 23);
            this.labelChannel_3.TabIndex = 21;
            this.labelChannel_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupChannel_4
            // 
            this.groupChannel_4.Controls.Add(this.labelChannel_4);
            this.groupChannel_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupChannel_4.Location = new System.Drawing.Point(333, 16);
            this.groupChannel_4.Name = "groupChannel_4";
            this.groupChannel_4.Size = new System.Drawing.Size(101, 55);
            this.groupChannel_4.TabIndex = 22;
            this.groupChannel_4.TabStop = false;
            this.groupChannel_4.Text = "4 канал";
            // 
            // labelChannel_4
            // 
            this.labelChannel_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel_4.ForeColor = System.Drawing.Color.Black;
            this.labelChannel_4.Location = new System.Drawing.Point(5, 22);
            this.labelChannel_4.Name = "labelChannel_4";
            this.labelChannel_4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelChannel_4.Size = new System.Drawing.Size(90, 23);
            this.labelChannel_4.TabIndex = 23;
            this.labelChannel_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupAlarms
            // 
            this.groupAlarms.Controls.Add(this.groupAlarm_1);
            this.groupAlarms.Controls.Add(this.groupAlarm_2);
            this.groupAlarms.Controls.Add(this.groupAlarm_3);
            this.groupAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupAlarms.ForeColor = System.Drawing.Color.Navy;
            this.groupAlarms.Location = new System.Drawing.Point(7, 179);
            this.groupAlarms.Name = "groupAlarms";
            this.groupAlarms.Size = new System.Drawing.Size(445, 80);
            this.groupAlarms.TabIndex = 24;
            this.groupAlarms.TabStop = false;
            this.groupAlarms.Text = "Тревожные входы";
            // 
            // groupAlarm_1
            // 
            this.groupAlarm_1.Controls.Add(this.labelAlarm_1);
            this.groupAlarm_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupAlarm_1.Location = new System.Drawing.Point(12, 16);
            this.groupAlarm_1.Name = "groupAlarm_1";
            this.groupAlarm_1.Size = new System.Drawing.Size(101, 55);
            this.groupAlarm_1.TabIndex = 25;
            this.groupAlarm_1.TabStop = false;
            this.groupAlarm_1.Text = "1 вход";
            // 
            // labelAlarm_1
            // 
            this.labelAlarm_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAlarm_1.ForeColor = System.Drawing.Color.Black;
            this.labelAlarm_1.Location = new System.Drawing.Point(5, 22);
            this.labelAlarm_1.Name = "labelAlarm_1";
            this.labelAlarm_1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelAlarm_1.Size = new System.Drawing.Size(90, 23);
            this.labelAlarm_1.TabIndex = 26;
            this.labelAlarm_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupAlarm_2
            // 
            this.groupAlarm_2.Controls.Add(this.labelAlarm_2);
            this.groupAlarm_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupAlarm_2.Location = new System.Drawing.Point(119, 16);
            this.groupAlarm_2.Name = "groupAlarm_2";
            this.groupAlarm_2.Size = new System.Drawing.Size(101, 55);
            this.groupAlarm_2.TabIndex = 27;
            this.groupAlarm_2.TabStop = false;
            this.groupAlarm_2.Text = "2 вход";
            // 
            // labelAlarm_2
            // 
            this.labelAlarm_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAlarm_2.ForeColor = System.Drawing.Color.Black;
            this.labelAlarm_2.Location = new System.Drawing.Point(5, 22);
            this.labelAlarm_2.Name = "labelAlarm_2";
            this.labelAlarm_2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelAlarm_2.Size = new System.Drawing.Size(90, 23);
            this.labelAlarm_2.TabIndex = 28;
            this.labelAlarm_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupAlarm_3
            // 
            this.groupAlarm_3.Controls.Add(this.labelAlarm_3);
            this.groupAlarm_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupAlarm_3.Location = new System.Drawing.Point(226, 16);
            this.groupAlarm_3.Name = "groupAlarm_3";
            this.groupAlarm_3.Size = new System.Drawing.Size(101, 55);
            this.groupAlarm_3.TabIndex = 29;
            this.groupAlarm_3.TabStop = false;
            this.groupAlarm_3.Text = "д. Холла";
            // 
            // labelAlarm_3
            // 
            this.labelAlarm_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAlarm_3.ForeColor = System.Drawing.Color.Black;
            this.labelAlarm_3.Location = new System.Drawing.Point(5, 22);
            this.labelAlarm_3.Name = "labelAlarm_3";
            this.labelAlarm_3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelAlarm_3.Size = new System.Drawing.Size(90, 23);
            this.labelAlarm_3.TabIndex = 30;
            this.labelAlarm_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // usercontrolInform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupAlarms);
            this.Controls.Add(this.groupChannels);
            this.Controls.Add(this.groupDevice);
            this.Enabled = false;
            this.Name = "usercontrolInform";
            this.Size = new System.Drawing.Size(462, 341);
            this.EnabledChanged += new System.EventHandler(this.usercontrolInform_EnabledChanged);
            this.groupDevice.ResumeLayout(false);
            this.groupDevice.PerformLayout();
            this.groupChannels.ResumeLayout(false);
            this.groupChannel_1.ResumeLayout(false);
            this.groupChannel_2.ResumeLayout(false);
            this.groupChannel_3.ResumeLayout(false);
            this.groupChannel_4.ResumeLayout(false);
            this.groupAlarms.ResumeLayout(false);
            this.groupAlarm_1.ResumeLayout(false);
            this.groupAlarm_2.ResumeLayout(false);
            this.groupAlarm_3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelNetAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelOperatingMode;
        private System.Windows.Forms.GroupBox groupChannels;
        private System.Windows.Forms.GroupBox groupChannel_1;
        private System.Windows.Forms.Label labelChannel_1;
        private System.Windows.Forms.GroupBox groupChannel_2;
        private System.Windows.Forms.Label labelChannel_2;
        private System.Windows.Forms.GroupBox groupChannel_3;
        private System.Windows.Forms.Label labelChannel_3;
        private System.Windows.Forms.GroupBox groupChannel_4;
        private System.Windows.Forms.Label labelChannel_4;
        private System.Windows.Forms.GroupBox groupAlarms;
        private System.Windows.Forms.GroupBox groupAlarm_1;
        private System.Windows.Forms.Label labelAlarm_1;
        private System.Windows.Forms.GroupBox groupAlarm_2;
        private System.Windows.Forms.Label labelAlarm_2;
        private System.Windows.Forms.GroupBox groupAlarm_3;
        private System.Windows.Forms.Label labelAlarm_3;
    }
}
