namespace PulseCounter
{
    partial class usercontrolUtils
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
            this.groupMode = new System.Windows.Forms.GroupBox();
            this.labelOperatingMode = new System.Windows.Forms.Label();
            this.buttonWorkMode = new System.Windows.Forms.Button();
            this.groupMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMode
            // 
            this.groupMode.Controls.Add(this.labelOperatingMode);
            this.groupMode.Controls.Add(this.buttonWorkMode);
            this.groupMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupMode.ForeColor = System.Drawing.Color.Navy;
            this.groupMode.Location = new System.Drawing.Point(7, 7);
            this.groupMode.Name = "groupMode";
            this.groupMode.Size = new System.Drawing.Size(445, 100);
            this.groupMode.TabIndex = 10;
            this.groupMode.TabStop = false;
            this.groupMode.Text = "Режим работы";
            // 
            // labelOperatingMode
            // 
            this.labelOperatingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOperatingMode.ForeColor = System.Drawing.Color.Black;
            this.labelOperatingMode.Location = new System.Drawing.Point(11, 27);
            this.labelOperatingMode.Name = "labelOperatingMode";
            this.labelOperatingMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelOperatingMode.Size = new System.Drawing.Size(423, 23);
            this.labelOperatingMode.TabIndex = 11;
            this.labelOperatingMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonWorkMode
            // 
            this.buttonWorkMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonWorkMode.ForeColor = System.Drawing.Color.Black;
            this.buttonWorkMode.Location = new System.Drawing.Point(222, 60);
            this.buttonWorkMode.Name = "buttonWorkMode";
            this.buttonWorkMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.buttonWorkMode.Size = new System.Drawing.Size(210, 28);
            this.buttonWorkMode.TabIndex = 12;
            this.buttonWorkMode.Text = "Перевести в рабочий режим";
            this.buttonWorkMode.UseVisualStyleBackColor = true;
            this.buttonWorkMode.Enabled = false;
            this.buttonWorkMode.Click += new System.EventHandler(this.buttonWorkMode_Click);
            // 
            // usercontrolUtils
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupMode);
            this.Enabled = false;
            this.Name = "usercontrolUtils";
            this.Size = new System.Drawing.Size(462, 341);
            this.EnabledChanged += new System.EventHandler(this.usercontrolUtils_EnabledChanged);
            this.groupMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupMode;
        private System.Windows.Forms.Label labelOperatingMode;
        private System.Windows.Forms.Button buttonWorkMode;
    }
}
