using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace PulseCounter
{
    /// <summary>
    /// Main form class.
    /// </summary>
    public partial class formMain : System.Windows.Forms.Form
    {

        #region Public and internal fields

        /// <summary>
        /// Personallized for interfacing the port
        /// </summary>
        public ModbusProvider modbus_provider = null;
        private ModbusProvider modbus_test = null;

        private System.Windows.Threading.Dispatcher dispatcher_ui;
        #endregion

        #region Privates
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutMenu;
        private System.Windows.Forms.Button buttonMenuInform;
        private System.Windows.Forms.Button buttonMenuParam;
        private System.Windows.Forms.Button buttonMenuDiag;
        private System.Windows.Forms.Button buttonMenuArchiv;
        private System.Windows.Forms.Button buttonMenuUtils;
        private System.Windows.Forms.Button buttonMenuConnect;
        private System.Windows.Forms.GroupBox groupConnect;
        private System.Windows.Forms.Button buttonAddressQuery;
        private System.Windows.Forms.Button buttonUartOpen;
        private System.Windows.Forms.Button buttonUartRefresh;
        private System.Windows.Forms.ComboBox comboUartPorts;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelOperationMode;
        private System.Windows.Forms.NumericUpDown textBoxNetAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelDeviceStatus;
        #endregion
        
        #region Constructors and destructors
        private byte app_slave_adress = 98;
        private UserControl activecontrol = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Form constructor
        /// </summary>
        public formMain()
        {
            InitializeComponent();
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Performed when the form is loading.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            RescanComPort();
            dispatcher_ui = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            buttonMenuConnect.PerformClick();

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(0, 0, labelDeviceStatus.Width, labelDeviceStatus.Height);
            Region reg = new Region(path);
            path.Dispose();
            labelDeviceStatus.Region = reg;
        }
        public void MAC_Handler()
        {
            Deactivecontrol();
            DeviceDisconnected();
            buttonMenuConnect_Click(buttonMenuConnect, null);
        }
        private void formMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            DeviceDisconnected();
        }

        private bool DeviceConnected()
        {
            bool res = false;
            modbus_provider = new ModbusProvider(app_slave_adress, comboUartPorts.Text, 9600, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One);
            if (modbus_provider != null)
            {
                res = modbus_provider.Connect();
            }
            return res;
        }
        private void DeviceDisconnected()
        {
            Deactivecontrol();
            if (modbus_provider != null)
            {
               modbus_provider.Disconnect();
            }
            MenuButtonSetEnable(false);
            buttonUartOpen.Text = "Открыть";
            buttonUartOpen.Tag = 0;
            buttonUartRefresh.Enabled = true;
            buttonAddressQuery.Enabled = true;
            this.labelOperationMode.ForeColor = SystemColors.ActiveCaption;
            labelDeviceStatus.BackColor = Color.Red;
        }
        private void MenuButtonSetEnable(bool state)
        {
            buttonMenuInform.Enabled = state;
            buttonMenuParam.Enabled = state;
            buttonMenuDiag.Enabled = state;
            buttonMenuArchiv.Enabled = state;
            buttonMenuUtils.Enabled = state;
        }

        private void buttonMenuItem_Click(object sender, EventArgs e)
        {
            string user_control = "PulseCounter." + ((System.Windows.Forms.Button)sender).Tag.ToString();
            Type t = Type.GetType(user_control);
            System.Windows.Forms.UserControl control = (System.Windows.Forms.UserControl)Activator.CreateInstance(t, new object[] { modbus_provider, this });

            Deactivecontrol();
            activecontrol = control;
            activecontrol.Enabled = true;
            groupConnect.Visible = false;
            panelMain.Controls.Add(activecontrol);
        }
        private void Deactivecontrol()
        {
            if (activecontrol != null)
            {
                activecontrol.Enabled = false;
                activecontrol.Dispose();
                activecontrol = null;
            }
        }

        private void buttonUartOpen_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(((Button)sender).Tag))
            {
                case 0:

                    if (comboUartPorts.Text.Length > 0)
                    {
                        try
                        {
                            int new_adr = Convert.ToInt32(textBoxNetAddress.Text);
                            if (new_adr < 1 || new_adr > 247)
                            {
                                MessageBox.Show("Сетевой адрес устройства должен быть в диапазоне 1 - 247.");
                                break;
                            }
                            else
                            {
                                app_slave_adress = (byte)new_adr;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Недопустимый формат ввода сетевого адреса.");
                        }

                        if (DeviceConnected())
                        {
                            modbus_provider.ModbusAddRequest(0x03, 267, 1, new ModbusResponceProc(UpdateTitleLabelOperatingMode), new ModbusErrorTimeout(ModbusTimeout));
                        }
                        else
                        {
                            MessageBox.Show("Ошибка открытия порта управления!");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Выберите порт управления из списка!");
                    }
                break;
                case 1:
                    DeviceDisconnected();
                break;
            }
        }

        private async void UpdateTitleLabelOperatingMode(int[] result, ModbasParam param)
        {
            if (result.Length != 1)
                return;
            else
                await dispatcher_ui.InvokeAsync(() =>
                {
                    this.labelOperationMode.ForeColor = (result[0] == 0) ? Color.Red : SystemColors.ActiveCaption;
                    labelDeviceStatus.BackColor = Color.Green;
                    buttonUartOpen.Text = "Закрыть";
                    buttonUartOpen.Tag = 1;
                    MenuButtonSetEnable(true);
                    buttonUartRefresh.Enabled = false;
                    buttonAddressQuery.Enabled = false;
                });
        }
        private async void ModbusTimeout()
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                if (modbus_provider != null)
                {
                    modbus_provider.Disconnect();
                }
                if (modbus_test != null)
                {
                    modbus_test.Disconnect();
                }
                MessageBox.Show("Нет ответа от устройства!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            });
        }

        public void UpdateTitleLabelOperatingMode()
        {
            labelOperationMode.ForeColor = SystemColors.ActiveCaption;
        }


        private void buttonUartRefresh_Click(object sender, EventArgs e)
        {
            RescanComPort();
        }

        private void buttonAddressQuery_Click(object sender, EventArgs e)
        {
            if (comboUartPorts.Text.Length > 0)
            {
                DialogResult res = MessageBox.Show("Функция определения сетевого адреса будет корректно работать только если на шине находится одно устройство.\nПродолжить выполнение?", "Информация", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    if (modbus_test != null)
                        modbus_test.Disconnect();
                    modbus_test = new ModbusProvider(250, comboUartPorts.Text, 9600, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One);
                    if (modbus_test != null)
                    {
                        modbus_test.Connect();
                        modbus_test.ModbusAddRequest(0x03, 0, 1, new ModbusResponceProc(ViewNetAddress), new ModbusErrorTimeout(ModbusTimeout));
                    }
                }
            }
            else
            {
                MessageBox.Show("Выберите порт управления из списка!");
            }
        }
        /// <summary>
        /// View device net address
        /// </summary>
        private async void ViewNetAddress(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                int net_address = result[0];
                if (modbus_test != null)
                {
                    modbus_test.Disconnect();
                }
                MessageBox.Show("Сетевой адрес устройства = " + net_address.ToString(), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }

        /// <summary>
        /// Scans the port
        /// </summary>
        private void RescanComPort()
        {
            string[] comPortNames = System.IO.Ports.SerialPort.GetPortNames();
            comboUartPorts.Items.Clear();
            comboUartPorts.Items.AddRange(comPortNames);
        }

        private void buttonMenuConnect_Click(object sender, EventArgs e)
        {
            Deactivecontrol();
            groupConnect.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer
        /// <summary>
        /// Initializes components.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelDeviceStatus = new Label();
            this.label2 = new Label();
            this.labelOperationMode = new Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.groupConnect = new System.Windows.Forms.GroupBox();
            this.textBoxNetAddress = new System.Windows.Forms.NumericUpDown();
            this.buttonAddressQuery = new System.Windows.Forms.Button();
            this.buttonUartOpen = new System.Windows.Forms.Button();
            this.buttonUartRefresh = new System.Windows.Forms.Button();
            this.comboUartPorts = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.flowLayoutMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonMenuConnect = new System.Windows.Forms.Button();
            this.buttonMenuInform = new System.Windows.Forms.Button();
            this.buttonMenuParam = new System.Windows.Forms.Button();
            this.buttonMenuDiag = new System.Windows.Forms.Button();
            this.buttonMenuArchiv = new System.Windows.Forms.Button();
            this.buttonMenuUtils = new System.Windows.Forms.Button();
            this.panelTitle.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.groupConnect.SuspendLayout();
            this.textBoxNetAddress.BeginInit();
            this.panelMenu.SuspendLayout();
            this.flowLayoutMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTitle.Controls.Add(this.labelDeviceStatus);
            this.panelTitle.Controls.Add(this.label2);
            this.panelTitle.Controls.Add(this.labelOperationMode);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.MinimumSize = new System.Drawing.Size(0, 40);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(614, 49);
            this.panelTitle.TabIndex = 3;
            // 
            // labelDeviceStatus
            // 
            this.labelDeviceStatus.BackColor = Color.Red;
            this.labelDeviceStatus.Location = new Point(20, 18);
            this.labelDeviceStatus.Name = "labelDeviceStatus";
            this.labelDeviceStatus.Size = new System.Drawing.Size(12, 12);
            this.labelDeviceStatus.TabIndex = 5; 
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(521, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 49);
            this.label2.TabIndex = 4;
            this.label2.Text = "версия 2.7";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOperationMode 
            // 
            this.labelOperationMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelOperationMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOperationMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelOperationMode.Location = new System.Drawing.Point(277, 0);
            this.labelOperationMode.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelOperationMode.Name = "labelOperationMode";
            this.labelOperationMode.Size = new System.Drawing.Size(244, 49);
            this.labelOperationMode.TabIndex = 3;
            this.labelOperationMode.Text = "ТЕСТОВЫЙ   РЕЖИМ";
            this.labelOperationMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(277, 49);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "OBTEMEX СИ-4 Конфигуратор";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.groupConnect);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panelMain.Location = new System.Drawing.Point(152, 49);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(462, 359);
            this.panelMain.TabIndex = 6;
            // 
            // groupConnect
            // 
            this.groupConnect.Controls.Add(this.textBoxNetAddress);
            this.groupConnect.Controls.Add(this.buttonAddressQuery);
            this.groupConnect.Controls.Add(this.buttonUartOpen);
            this.groupConnect.Controls.Add(this.buttonUartRefresh);
            this.groupConnect.Controls.Add(this.comboUartPorts);
            this.groupConnect.Controls.Add(this.label8);
            this.groupConnect.Controls.Add(this.label10);
            this.groupConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupConnect.ForeColor = System.Drawing.Color.Navy;
            this.groupConnect.Location = new System.Drawing.Point(7, 7);
            this.groupConnect.Name = "groupConnect";
            this.groupConnect.Size = new System.Drawing.Size(445, 135);
            this.groupConnect.TabIndex = 32;
            this.groupConnect.TabStop = false;
            this.groupConnect.Text = "Подключение";
            // 
            // textBoxNetAddress
            // 
            this.textBoxNetAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxNetAddress.Location = new System.Drawing.Point(174, 60);
            this.textBoxNetAddress.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.textBoxNetAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textBoxNetAddress.Name = "textBoxNetAddress";
            this.textBoxNetAddress.Size = new System.Drawing.Size(88, 21);
            this.textBoxNetAddress.TabIndex = 40;
            this.textBoxNetAddress.Tag = "";
            this.textBoxNetAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNetAddress.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // buttonAddressQuery
            // 
            this.buttonAddressQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonAddressQuery.ForeColor = System.Drawing.Color.Black;
            this.buttonAddressQuery.Location = new System.Drawing.Point(275, 58);
            this.buttonAddressQuery.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.buttonAddressQuery.Name = "buttonAddressQuery";
            this.buttonAddressQuery.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonAddressQuery.Size = new System.Drawing.Size(87, 25);
            this.buttonAddressQuery.TabIndex = 26;
            this.buttonAddressQuery.Text = "Запросить";
            this.buttonAddressQuery.UseVisualStyleBackColor = true;
            this.buttonAddressQuery.Click += new System.EventHandler(this.buttonAddressQuery_Click);
            // 
            // buttonUartOpen
            // 
            this.buttonUartOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonUartOpen.ForeColor = System.Drawing.Color.Black;
            this.buttonUartOpen.Location = new System.Drawing.Point(174, 92);
            this.buttonUartOpen.Name = "buttonUartOpen";
            this.buttonUartOpen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.buttonUartOpen.Size = new System.Drawing.Size(189, 28);
            this.buttonUartOpen.TabIndex = 19;
            this.buttonUartOpen.Text = "Открыть";
            this.buttonUartOpen.UseVisualStyleBackColor = true;
            this.buttonUartOpen.Click += new System.EventHandler(this.buttonUartOpen_Click);
            // 
            // buttonUartRefresh
            // 
            this.buttonUartRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonUartRefresh.ForeColor = System.Drawing.Color.Black;
            this.buttonUartRefresh.Location = new System.Drawing.Point(275, 26);
            this.buttonUartRefresh.Name = "buttonUartRefresh";
            this.buttonUartRefresh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonUartRefresh.Size = new System.Drawing.Size(88, 25);
            this.buttonUartRefresh.TabIndex = 25;
            this.buttonUartRefresh.Text = "Обновить";
            this.buttonUartRefresh.UseVisualStyleBackColor = true;
            this.buttonUartRefresh.Click += new System.EventHandler(this.buttonUartRefresh_Click);
            // 
            // comboUartPorts
            // 
            this.comboUartPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUartPorts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboUartPorts.FormattingEnabled = true;
            this.comboUartPorts.Location = new System.Drawing.Point(174, 27);
            this.comboUartPorts.Name = "comboUartPorts";
            this.comboUartPorts.Size = new System.Drawing.Size(88, 23);
            this.comboUartPorts.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(52, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 15);
            this.label8.TabIndex = 21;
            this.label8.Text = " Порт управления";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(44, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 15);
            this.label10.TabIndex = 22;
            this.label10.Text = "Адрес сети Modbus";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.flowLayoutMenu);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panelMenu.Location = new System.Drawing.Point(0, 49);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(152, 359);
            this.panelMenu.TabIndex = 7;
            // 
            // flowLayoutMenu
            // 
            this.flowLayoutMenu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flowLayoutMenu.Controls.Add(this.buttonMenuConnect);
            this.flowLayoutMenu.Controls.Add(this.buttonMenuInform);
            this.flowLayoutMenu.Controls.Add(this.buttonMenuParam);
            this.flowLayoutMenu.Controls.Add(this.buttonMenuDiag);
            this.flowLayoutMenu.Controls.Add(this.buttonMenuArchiv);
            this.flowLayoutMenu.Controls.Add(this.buttonMenuUtils);
            this.flowLayoutMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.flowLayoutMenu.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutMenu.Name = "flowLayoutMenu";
            this.flowLayoutMenu.Size = new System.Drawing.Size(152, 359);
            this.flowLayoutMenu.TabIndex = 3;
            // 
            // buttonMenuConnect 
            // 
            this.buttonMenuConnect.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonMenuConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMenuConnect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonMenuConnect.Location = new System.Drawing.Point(3, 7);
            this.buttonMenuConnect.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.buttonMenuConnect.Name = "buttonMenuConnect";
            this.buttonMenuConnect.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonMenuConnect.Size = new System.Drawing.Size(145, 45);
            this.buttonMenuConnect.TabIndex = 9;
            this.buttonMenuConnect.Tag = "usercontrolConnect";
            this.buttonMenuConnect.Text = "Подключение";
            this.buttonMenuConnect.UseVisualStyleBackColor = false;
            this.buttonMenuConnect.Click += new System.EventHandler(this.buttonMenuConnect_Click);
            // 
            // buttonMenuInform
            // 
            this.buttonMenuInform.Enabled = false;
            this.buttonMenuInform.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMenuInform.Location = new System.Drawing.Point(3, 52);
            this.buttonMenuInform.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonMenuInform.Name = "buttonMenuInform";
            this.buttonMenuInform.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonMenuInform.Size = new System.Drawing.Size(145, 45);
            this.buttonMenuInform.TabIndex = 3;
            this.buttonMenuInform.Tag = "usercontrolInform";
            this.buttonMenuInform.Text = "Информация";
            this.buttonMenuInform.UseVisualStyleBackColor = true;
            this.buttonMenuInform.Click += new System.EventHandler(this.buttonMenuItem_Click);
            // 
            // buttonMenuParam
            // 
            this.buttonMenuParam.Enabled = false;
            this.buttonMenuParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMenuParam.Location = new System.Drawing.Point(3, 97);
            this.buttonMenuParam.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonMenuParam.Name = "buttonMenuParam";
            this.buttonMenuParam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonMenuParam.Size = new System.Drawing.Size(145, 45);
            this.buttonMenuParam.TabIndex = 6;
            this.buttonMenuParam.Tag = "usercontrolParam";
            this.buttonMenuParam.Text = "Параметры";
            this.buttonMenuParam.UseVisualStyleBackColor = true;
            this.buttonMenuParam.Click += new System.EventHandler(this.buttonMenuItem_Click);
            // 
            // buttonMenuDiag
            // 
            this.buttonMenuDiag.Enabled = false;
            this.buttonMenuDiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMenuDiag.Location = new System.Drawing.Point(3, 142);
            this.buttonMenuDiag.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonMenuDiag.Name = "buttonMenuDiag";
            this.buttonMenuDiag.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonMenuDiag.Size = new System.Drawing.Size(145, 45);
            this.buttonMenuDiag.TabIndex = 8;
            this.buttonMenuDiag.Tag = "usercontrolDiag";
            this.buttonMenuDiag.Text = "Диагностика";
            this.buttonMenuDiag.UseVisualStyleBackColor = true;
            this.buttonMenuDiag.Click += new System.EventHandler(this.buttonMenuItem_Click);
            // 
            // buttonMenuArchiv
            // 
            this.buttonMenuArchiv.Enabled = false;
            this.buttonMenuArchiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMenuArchiv.Location = new System.Drawing.Point(3, 187);
            this.buttonMenuArchiv.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonMenuArchiv.Name = "buttonMenuArchiv";
            this.buttonMenuArchiv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonMenuArchiv.Size = new System.Drawing.Size(145, 45);
            this.buttonMenuArchiv.TabIndex = 4;
            this.buttonMenuArchiv.Tag = "usercontrolArchiv";
            this.buttonMenuArchiv.Text = "Архив";
            this.buttonMenuArchiv.UseVisualStyleBackColor = true;
            this.buttonMenuArchiv.Click += new System.EventHandler(this.buttonMenuItem_Click);
            // 
            // buttonMenuUtils
            // 
            this.buttonMenuUtils.Enabled = false;
            this.buttonMenuUtils.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMenuUtils.Location = new System.Drawing.Point(3, 232);
            this.buttonMenuUtils.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonMenuUtils.Name = "buttonMenuUtils";
            this.buttonMenuUtils.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonMenuUtils.Size = new System.Drawing.Size(145, 45);
            this.buttonMenuUtils.TabIndex = 7;
            this.buttonMenuUtils.Tag = "usercontrolUtils";
            this.buttonMenuUtils.Text = "Инструменты";
            this.buttonMenuUtils.UseVisualStyleBackColor = true;
            this.buttonMenuUtils.Click += new System.EventHandler(this.buttonMenuItem_Click);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 408);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OBTEMEX СИ-4";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formMain_FormClosed);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.groupConnect.ResumeLayout(false);
            this.groupConnect.PerformLayout();
            this.textBoxNetAddress.EndInit();
            this.panelMenu.ResumeLayout(false);
            this.flowLayoutMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
