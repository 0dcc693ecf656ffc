using System.ComponentModel;

namespace Configurator
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_border;
        private System.Windows.Forms.Label label_byMF;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer_sendRequest;
        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_3;
        private System.Windows.Forms.Label label_4;
        private System.Windows.Forms.Label label_5;
        private System.Windows.Forms.Label label_6;
        private System.Windows.Forms.Label label_7;
        private System.Windows.Forms.Label label_8;
        private System.Windows.Forms.Label label_9;
        private System.Windows.Forms.Label label_10;
        private System.Windows.Forms.Label label_11;
        private System.Windows.Forms.Label label_12;
        private System.Windows.Forms.Label label_13;
        private System.Windows.Forms.Label label_14;
        private System.Windows.Forms.Label label_15;
        private System.Windows.Forms.Label label_16;
        private System.Windows.Forms.Label label_17;
        private System.Windows.Forms.Label label_18;
        private System.Windows.Forms.Label label_19;
        private System.Windows.Forms.Label label_20;
        private System.Windows.Forms.Label label_21;
        private System.Windows.Forms.Label label_22;
        private System.Windows.Forms.Label label_23;
        private System.Windows.Forms.Label label_24;
        private System.Windows.Forms.Label label_25;
        private System.Windows.Forms.Label label_26;
        private System.Windows.Forms.Label label_27;
        private System.Windows.Forms.Label label_28;
        private System.Windows.Forms.Label label_29;
        private System.Windows.Forms.Label label_30;
        private System.Windows.Forms.Label label_31;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button_masterskyInfo;
        private System.Windows.Forms.Button button_write;
        private System.Windows.Forms.RadioButton radioButton_GNSS;
        private System.Windows.Forms.RadioButton radioButton_can;
        private System.Windows.Forms.RadioButton radioButton_impuls;
        private System.Windows.Forms.RadioButton radioButton_SHIM;
        private System.Windows.Forms.RadioButton radioButton_analog;
        private System.Windows.Forms.TextBox textBox_Pulse_frequency;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_coefficientW;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_SpeedLimit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_P1PWMidlingDuty;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_duty_cycle_out;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_duty_cycle_in;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_pwm_frequency;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_P1PWMvoltage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_P1IdlingVoltage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_out1_voltage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_in1_voltage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_P2IdlingVoltage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_out2_voltage;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_in2_voltage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_powerModule;
        private System.Windows.Forms.Label label_SoftWareVersion;
        private System.Windows.Forms.Label label_HardwareVersion;
        private System.Windows.Forms.Label label_com;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Label label_master;
        private System.Windows.Forms.Label label_INN;
        private System.Windows.Forms.Label label_masterskaya;
        private System.Windows.Forms.ComboBox comboBox_SourceSpeed;
        private System.Windows.Forms.Label label_ogranichenie;
        private System.Windows.Forms.Label label_cuzov;
        private System.Windows.Forms.Label label_currentSpeed;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button_ogranichenie100;
        private System.Windows.Forms.Button button_ogranichenie50;
        private System.Windows.Forms.CheckBox checkBox_invertCuzov;
        private System.Windows.Forms.NumericUpDown numericUpDown_newCoefficientW;
        private System.Windows.Forms.NumericUpDown numericUpDown_newSpeedLimit;
        private System.Windows.Forms.Timer timer_repeatSend;
        private System.Windows.Forms.Timer timer_adaptation;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton_klapan2;
        private System.Windows.Forms.RadioButton radioButton_klapan1;
        private System.Windows.Forms.PictureBox pictureBox_PWR;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox_485;
        private System.Windows.Forms.PictureBox pictureBox_CAN;
        private System.Windows.Forms.PictureBox pictureBox_OTH;
        private System.Windows.Forms.PictureBox pictureBox_P1C;
        private System.Windows.Forms.PictureBox pictureBox_P1M;
        private System.Windows.Forms.PictureBox pictureBox_INT;
        private System.Windows.Forms.PictureBox pictureBox_P2C;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_3 = new System.Windows.Forms.Label();
            this.label_4 = new System.Windows.Forms.Label();
            this.label_5 = new System.Windows.Forms.Label();
            this.label_6 = new System.Windows.Forms.Label();
            this.label_7 = new System.Windows.Forms.Label();
            this.label_8 = new System.Windows.Forms.Label();
            this.label_9 = new System.Windows.Forms.Label();
            this.label_10 = new System.Windows.Forms.Label();
            this.label_11 = new System.Windows.Forms.Label();
            this.label_12 = new System.Windows.Forms.Label();
            this.label_13 = new System.Windows.Forms.Label();
            this.label_14 = new System.Windows.Forms.Label();
            this.label_15 = new System.Windows.Forms.Label();
            this.label_16 = new System.Windows.Forms.Label();
            this.label_17 = new System.Windows.Forms.Label();
            this.label_18 = new System.Windows.Forms.Label();
            this.label_19 = new System.Windows.Forms.Label();
            this.label_20 = new System.Windows.Forms.Label();
            this.label_21 = new System.Windows.Forms.Label();
            this.label_22 = new System.Windows.Forms.Label();
            this.label_23 = new System.Windows.Forms.Label();
            this.label_24 = new System.Windows.Forms.Label();
            this.label_25 = new System.Windows.Forms.Label();
            this.label_26 = new System.Windows.Forms.Label();
            this.label_27 = new System.Windows.Forms.Label();
            this.label_28 = new System.Windows.Forms.Label();
            this.label_29 = new System.Windows.Forms.Label();
            this.label_30 = new System.Windows.Forms.Label();
            this.label_31 = new System.Windows.Forms.Label();
            this.label_border = new System.Windows.Forms.Label();
            this.label_byMF = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer_sendRequest = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_powerModule = new System.Windows.Forms.Label();
            this.label_SoftWareVersion = new System.Windows.Forms.Label();
            this.label_HardwareVersion = new System.Windows.Forms.Label();
            this.label_com = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_time = new System.Windows.Forms.Label();
            this.label_master = new System.Windows.Forms.Label();
            this.label_INN = new System.Windows.Forms.Label();
            this.label_masterskaya = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_SourceSpeed = new System.Windows.Forms.ComboBox();
            this.numericUpDown_newCoefficientW = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_coefficientW = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_GNSS = new System.Windows.Forms.RadioButton();
            this.radioButton_can = new System.Windows.Forms.RadioButton();
            this.textBox_Pulse_frequency = new System.Windows.Forms.TextBox();
            this.radioButton_impuls = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_newSpeedLimit = new System.Windows.Forms.NumericUpDown();
            this.checkBox_invertCuzov = new System.Windows.Forms.CheckBox();
            this.button_ogranichenie100 = new System.Windows.Forms.Button();
            this.button_ogranichenie50 = new System.Windows.Forms.Button();
            this.label_ogranichenie = new System.Windows.Forms.Label();
            this.label_cuzov = new System.Windows.Forms.Label();
            this.label_currentSpeed = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_SpeedLimit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox_485 = new System.Windows.Forms.PictureBox();
            this.pictureBox_PWR = new System.Windows.Forms.PictureBox();
            this.pictureBox_CAN = new System.Windows.Forms.PictureBox();
            this.pictureBox_OTH = new System.Windows.Forms.PictureBox();
            this.pictureBox_P1C = new System.Windows.Forms.PictureBox();
            this.pictureBox_P1M = new System.Windows.Forms.PictureBox();
            this.pictureBox_INT = new System.Windows.Forms.PictureBox();
            this.pictureBox_P2C = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_P1PWMidlingDuty = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_duty_cycle_out = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_duty_cycle_in = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_pwm_frequency = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_P1PWMvoltage = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_P1IdlingVoltage = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_out1_voltage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_in1_voltage = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButton_SHIM = new System.Windows.Forms.RadioButton();
            this.radioButton_analog = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox_P2IdlingVoltage = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_out2_voltage = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_in2_voltage = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button_masterskyInfo = new System.Windows.Forms.Button();
            this.button_write = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.timer_repeatSend = new System.Windows.Forms.Timer(this.components);
            this.timer_adaptation = new System.Windows.Forms.Timer(this.components);
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton_klapan2 = new System.Windows.Forms.RadioButton();
            this.radioButton_klapan1 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_newCoefficientW)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_newSpeedLimit)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_485)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PWR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_INT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2C)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.label_1.Location = new System.Drawing.Point(22, 17);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(109, 13);
            this.label_1.TabIndex = 1;
            this.label_1.Text = "Порт подключения:";
            // 
            // label_2
            // 
            this.label_2.AutoSize = true;
            this.label_2.Location = new System.Drawing.Point(22, 38);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(170, 13);
            this.label_2.TabIndex = 1;
            this.label_2.Text = "Версия аппаратной платформы:";
            // 
            // label_3
            // 
            this.label_3.AutoSize = true;
            this.label_3.Location = new System.Drawing.Point(22, 59);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(254, 13);
            this.label_3.TabIndex = 1;
            this.label_3.Text = "Версия встроенного программного обеспечения:";
            // 
            // label_4
            // 
            this.label_4.AutoSize = true;
            this.label_4.Location = new System.Drawing.Point(22, 80);
            this.label_4.Name = "label_4";
            this.label_4.Size = new System.Drawing.Size(159, 13);
            this.label_4.TabIndex = 1;
            this.label_4.Text = "Напряжение питания модуля:";
            // 
            // label_5
            // 
            this.label_5.AutoSize = true;
            this.label_5.Location = new System.Drawing.Point(21, 24);
            this.label_5.Name = "label_5";
            this.label_5.Size = new System.Drawing.Size(71, 13);
            this.label_5.TabIndex = 1;
            this.label_5.Text = "Мастерская:";
            // 
            // label_6
            // 
            this.label_6.AutoSize = true;
            this.label_6.Location = new System.Drawing.Point(60, 41);
            this.label_6.Name = "label_6";
            this.label_6.Size = new System.Drawing.Size(32, 13);
            this.label_6.TabIndex = 1;
            this.label_6.Text = "ИНН:";
            // 
            // label_7
            // 
            this.label_7.AutoSize = true;
            this.label_7.Location = new System.Drawing.Point(335, 24);
            this.label_7.Name = "label_7";
            this.label_7.Size = new System.Drawing.Size(48, 13);
            this.label_7.TabIndex = 1;
            this.label_7.Text = "Мастер:";
            // 
            // label_8
            // 
            this.label_8.AutoSize = true;
            this.label_8.Location = new System.Drawing.Point(229, 41);
            this.label_8.Name = "label_8";
            this.label_8.Size = new System.Drawing.Size(154, 13);
            this.label_8.TabIndex = 1;
            this.label_8.Text = "Время последней настройки:";
            // 
            // label_9
            // 
            this.label_9.AutoSize = true;
            this.label_9.Location = new System.Drawing.Point(41, 50);
            this.label_9.Name = "label_9";
            this.label_9.Size = new System.Drawing.Size(109, 13);
            this.label_9.TabIndex = 1;
            this.label_9.Text = "Частота импульсов:";
            // 
            // label_10
            // 
            this.label_10.AutoSize = true;
            this.label_10.Location = new System.Drawing.Point(313, 26);
            this.label_10.Name = "label_10";
            this.label_10.Size = new System.Drawing.Size(225, 13);
            this.label_10.TabIndex = 1;
            this.label_10.Text = "Коэффициент транспортного средства \"w\"";
            // 
            // label_11
            // 
            this.label_11.AutoSize = true;
            this.label_11.Location = new System.Drawing.Point(315, 52);
            this.label_11.Name = "label_11";
            this.label_11.Size = new System.Drawing.Size(106, 13);
            this.label_11.TabIndex = 1;
            this.label_11.Text = "Текущее значение:";
            // 
            // label_12
            // 
            this.label_12.AutoSize = true;
            this.label_12.Location = new System.Drawing.Point(345, 70);
            this.label_12.Name = "label_12";
            this.label_12.Size = new System.Drawing.Size(92, 13);
            this.label_12.TabIndex = 1;
            this.label_12.Text = "Новое значение:";
            // 
            // label_13
            // 
            this.label_13.AutoSize = true;
            this.label_13.Location = new System.Drawing.Point(113, 20);
            this.label_13.Name = "label_13";
            this.label_13.Size = new System.Drawing.Size(105, 13);
            this.label_13.TabIndex = 1;
            this.label_13.Text = "Текущая скорость:";
            // 
            // label_14
            // 
            this.label_14.AutoSize = true;
            this.label_14.Location = new System.Drawing.Point(3, 45);
            this.label_14.Name = "label_14";
            this.label_14.Size = new System.Drawing.Size(215, 13);
            this.label_14.TabIndex = 1;
            this.label_14.Text = "Поднятие кузова (ограничение 15 км/ч):";
            // 
            // label_15
            // 
            this.label_15.AutoSize = true;
            this.label_15.Location = new System.Drawing.Point(6, 70);
            this.label_15.Name = "label_15";
            this.label_15.Size = new System.Drawing.Size(212, 13);
            this.label_15.TabIndex = 1;
            this.label_15.Text = "Инвертировать сигнал подъёма кузова:";
            // 
            // label_16
            // 
            this.label_16.AutoSize = true;
            this.label_16.Location = new System.Drawing.Point(44, 95);
            this.label_16.Name = "label_16";
            this.label_16.Size = new System.Drawing.Size(174, 13);
            this.label_16.TabIndex = 1;
            this.label_16.Text = "Текущаяя степень ограничения:";
            // 
            // label_17
            // 
            this.label_17.AutoSize = true;
            this.label_17.Location = new System.Drawing.Point(53, 120);
            this.label_17.Name = "label_17";
            this.label_17.Size = new System.Drawing.Size(165, 13);
            this.label_17.TabIndex = 1;
            this.label_17.Text = "Принудительное ограничение:";
            // 
            // label_18
            // 
            this.label_18.AutoSize = true;
            this.label_18.Location = new System.Drawing.Point(414, 17);
            this.label_18.Name = "label_18";
            this.label_18.Size = new System.Drawing.Size(123, 13);
            this.label_18.TabIndex = 1;
            this.label_18.Text = "Скорость ограничения";
            // 
            // label_19
            // 
            this.label_19.AutoSize = true;
            this.label_19.Location = new System.Drawing.Point(331, 45);
            this.label_19.Name = "label_19";
            this.label_19.Size = new System.Drawing.Size(106, 13);
            this.label_19.TabIndex = 1;
            this.label_19.Text = "Текущее значение:";
            // 
            // label_20
            // 
            this.label_20.AutoSize = true;
            this.label_20.Location = new System.Drawing.Point(329, 79);
            this.label_20.Name = "label_20";
            this.label_20.Size = new System.Drawing.Size(92, 13);
            this.label_20.TabIndex = 1;
            this.label_20.Text = "Новое значение:";
            // 
            // label_21
            // 
            this.label_21.AutoSize = true;
            this.label_21.Location = new System.Drawing.Point(92, 40);
            this.label_21.Name = "label_21";
            this.label_21.Size = new System.Drawing.Size(105, 13);
            this.label_21.TabIndex = 1;
            this.label_21.Text = "Напряжение ВХОД:";
            // 
            // label_22
            // 
            this.label_22.AutoSize = true;
            this.label_22.Location = new System.Drawing.Point(83, 69);
            this.label_22.Name = "label_22";
            this.label_22.Size = new System.Drawing.Size(113, 13);
            this.label_22.TabIndex = 1;
            this.label_22.Text = "Напряжение ВЫХОД:";
            // 
            // label_23
            // 
            this.label_23.AutoSize = true;
            this.label_23.Location = new System.Drawing.Point(39, 95);
            this.label_23.Name = "label_23";
            this.label_23.Size = new System.Drawing.Size(157, 13);
            this.label_23.TabIndex = 1;
            this.label_23.Text = "Напряжение холостого хода:";
            // 
            // label_24
            // 
            this.label_24.AutoSize = true;
            this.label_24.Location = new System.Drawing.Point(86, 147);
            this.label_24.Name = "label_24";
            this.label_24.Size = new System.Drawing.Size(110, 13);
            this.label_24.TabIndex = 1;
            this.label_24.Text = "Уровень импульсов:";
            // 
            // label_25
            // 
            this.label_25.AutoSize = true;
            this.label_25.Location = new System.Drawing.Point(143, 173);
            this.label_25.Name = "label_25";
            this.label_25.Size = new System.Drawing.Size(53, 13);
            this.label_25.TabIndex = 1;
            this.label_25.Text = "Частота:";
            // 
            // label_26
            // 
            this.label_26.AutoSize = true;
            this.label_26.Location = new System.Drawing.Point(22, 199);
            this.label_26.Name = "label_26";
            this.label_26.Size = new System.Drawing.Size(174, 13);
            this.label_26.TabIndex = 1;
            this.label_26.Text = "Коэффициент заполнения ВХОД:";
            // 
            // label_27
            // 
            this.label_27.AutoSize = true;
            this.label_27.Location = new System.Drawing.Point(14, 223);
            this.label_27.Name = "label_27";
            this.label_27.Size = new System.Drawing.Size(182, 13);
            this.label_27.TabIndex = 1;
            this.label_27.Text = "Коэффициент заполнения ВЫХОД:";
            // 
            // label_28
            // 
            this.label_28.AutoSize = true;
            this.label_28.Location = new System.Drawing.Point(8, 248);
            this.label_28.Name = "label_28";
            this.label_28.Size = new System.Drawing.Size(187, 13);
            this.label_28.TabIndex = 1;
            this.label_28.Text = "Коэффициент заполнения хол.ход:";
            // 
            // label_29
            // 
            this.label_29.AutoSize = true;
            this.label_29.Location = new System.Drawing.Point(91, 23);
            this.label_29.Name = "label_29";
            this.label_29.Size = new System.Drawing.Size(105, 13);
            this.label_29.TabIndex = 1;
            this.label_29.Text = "Напряжение ВХОД:";
            // 
            // label_30
            // 
            this.label_30.AutoSize = true;
            this.label_30.Location = new System.Drawing.Point(83, 49);
            this.label_30.Name = "label_30";
            this.label_30.Size = new System.Drawing.Size(113, 13);
            this.label_30.TabIndex = 1;
            this.label_30.Text = "Напряжение ВЫХОД:";
            // 
            // label_31
            // 
            this.label_31.AutoSize = true;
            this.label_31.Location = new System.Drawing.Point(39, 76);
            this.label_31.Name = "label_31";
            this.label_31.Size = new System.Drawing.Size(157, 13);
            this.label_31.TabIndex = 1;
            this.label_31.Text = "Напряжение холостого хода:";
            // 
            // label_border
            // 
            this.label_border.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_border.Location = new System.Drawing.Point(0, 121);
            this.label_border.Name = "label_border";
            this.label_border.Size = new System.Drawing.Size(908, 5);
            this.label_border.TabIndex = 4;
            // 
            // label_byMF
            // 
            this.label_byMF.AutoSize = true;
            this.label_byMF.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_byMF.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label_byMF.Location = new System.Drawing.Point(863, 102);
            this.label_byMF.Name = "label_byMF";
            this.label_byMF.Size = new System.Drawing.Size(40, 13);
            this.label_byMF.TabIndex = 6;
            this.label_byMF.Text = "by XY";
            // 
            // timer_sendRequest
            // 
            this.timer_sendRequest.Interval = 3000;
            this.timer_sendRequest.Tick += new System.EventHandler(this.timer_sendRequest_tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_powerModule);
            this.groupBox1.Controls.Add(this.label_SoftWareVersion);
            this.groupBox1.Controls.Add(this.label_HardwareVersion);
            this.groupBox1.Controls.Add(this.label_com);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label_1);
            this.groupBox1.Controls.Add(this.label_2);
            this.groupBox1.Controls.Add(this.label_3);
            this.groupBox1.Controls.Add(this.label_4);
            this.groupBox1.Location = new System.Drawing.Point(12, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 166);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация";
            // 
            // label_powerModule
            // 
            this.label_powerModule.Location = new System.Drawing.Point(191, 80);
            this.label_powerModule.Name = "label_powerModule";
            this.label_powerModule.Size = new System.Drawing.Size(350, 13);
            this.label_powerModule.TabIndex = 21;
            // 
            // label_SoftWareVersion
            // 
            this.label_SoftWareVersion.Location = new System.Drawing.Point(287, 59);
            this.label_SoftWareVersion.Name = "label_SoftWareVersion";
            this.label_SoftWareVersion.Size = new System.Drawing.Size(254, 13);
            this.label_SoftWareVersion.TabIndex = 21;
            // 
            // label_HardwareVersion
            // 
            this.label_HardwareVersion.Location = new System.Drawing.Point(208, 38);
            this.label_HardwareVersion.Name = "label_HardwareVersion";
            this.label_HardwareVersion.Size = new System.Drawing.Size(333, 13);
            this.label_HardwareVersion.TabIndex = 20;
            // 
            // label_com
            // 
            this.label_com.Location = new System.Drawing.Point(140, 17);
            this.label_com.Name = "label_com";
            this.label_com.Size = new System.Drawing.Size(401, 13);
            this.label_com.TabIndex = 19;
            this.label_com.Text = "Scanning...";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_time);
            this.groupBox3.Controls.Add(this.label_master);
            this.groupBox3.Controls.Add(this.label_INN);
            this.groupBox3.Controls.Add(this.label_masterskaya);
            this.groupBox3.Controls.Add(this.label_5);
            this.groupBox3.Controls.Add(this.label_6);
            this.groupBox3.Controls.Add(this.label_7);
            this.groupBox3.Controls.Add(this.label_8);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(3, 99);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(551, 64);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Последняя настройка";
            // 
            // label_time
            // 
            this.label_time.Location = new System.Drawing.Point(391, 41);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(157, 13);
            this.label_time.TabIndex = 5;
            // 
            // label_master
            // 
            this.label_master.Location = new System.Drawing.Point(391, 24);
            this.label_master.Name = "label_master";
            this.label_master.Size = new System.Drawing.Size(157, 13);
            this.label_master.TabIndex = 4;
            // 
            // label_INN
            // 
            this.label_INN.Location = new System.Drawing.Point(100, 41);
            this.label_INN.Name = "label_INN";
            this.label_INN.Size = new System.Drawing.Size(123, 13);
            this.label_INN.TabIndex = 3;
            // 
            // label_masterskaya
            // 
            this.label_masterskaya.Location = new System.Drawing.Point(100, 24);
            this.label_masterskaya.Name = "label_masterskaya";
            this.label_masterskaya.Size = new System.Drawing.Size(196, 13);
            this.label_masterskaya.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_SourceSpeed);
            this.groupBox2.Controls.Add(this.numericUpDown_newCoefficientW);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.textBox_coefficientW);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.radioButton_GNSS);
            this.groupBox2.Controls.Add(this.radioButton_can);
            this.groupBox2.Controls.Add(this.textBox_Pulse_frequency);
            this.groupBox2.Controls.Add(this.radioButton_impuls);
            this.groupBox2.Controls.Add(this.label_10);
            this.groupBox2.Controls.Add(this.label_11);
            this.groupBox2.Controls.Add(this.label_20);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label_9);
            this.groupBox2.Location = new System.Drawing.Point(12, 301);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(557, 177);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Источник информации о скорости";
            // 
            // comboBox_SourceSpeed
            // 
            this.comboBox_SourceSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SourceSpeed.FormattingEnabled = true;
            this.comboBox_SourceSpeed.Items.AddRange(new object[] {
            "ISO 16844-4 (PGN 65132) 250 кбит/с"});
            this.comboBox_SourceSpeed.Location = new System.Drawing.Point(152, 106);
            this.comboBox_SourceSpeed.Name = "comboBox_SourceSpeed";
            this.comboBox_SourceSpeed.Size = new System.Drawing.Size(386, 21);
            this.comboBox_SourceSpeed.TabIndex = 14;
            //
            // numericUpDown_newCoefficientW
            // 
            this.numericUpDown_newCoefficientW.Location = new System.Drawing.Point(425, 77);
            this.numericUpDown_newCoefficientW.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.numericUpDown_newCoefficientW.Minimum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numericUpDown_newCoefficientW.Name = "numericUpDown_newCoefficientW";
            this.numericUpDown_newCoefficientW.Size = new System.Drawing.Size(69, 21);
            this.numericUpDown_newCoefficientW.TabIndex = 11;
            this.numericUpDown_newCoefficientW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_newCoefficientW.Value = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(500, 83);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "имп/км";
            // 
            // textBox_coefficientW
            // 
            this.textBox_coefficientW.Enabled = false;
            this.textBox_coefficientW.Location = new System.Drawing.Point(425, 50);
            this.textBox_coefficientW.Name = "textBox_coefficientW";
            this.textBox_coefficientW.ReadOnly = true;
            this.textBox_coefficientW.Size = new System.Drawing.Size(52, 21);
            this.textBox_coefficientW.TabIndex = 11;
            this.textBox_coefficientW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(500, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "имп/км";
            // 
            // radioButton_GNSS
            // 
            this.radioButton_GNSS.AutoSize = true;
            this.radioButton_GNSS.Location = new System.Drawing.Point(9, 147);
            this.radioButton_GNSS.Name = "radioButton_GNSS";
            this.radioButton_GNSS.Size = new System.Drawing.Size(149, 17);
            this.radioButton_GNSS.TabIndex = 2;
            this.radioButton_GNSS.Text = "ГНСС приёмник (RS-485)";
            this.radioButton_GNSS.UseVisualStyleBackColor = true;
            this.radioButton_GNSS.CheckedChanged += new System.EventHandler(this.radioButton_impuls_CheckedChanged);
            // 
            // radioButton_can
            // 
            this.radioButton_can.AutoSize = true;
            this.radioButton_can.Location = new System.Drawing.Point(9, 107);
            this.radioButton_can.Name = "radioButton_can";
            this.radioButton_can.Size = new System.Drawing.Size(76, 17);
            this.radioButton_can.TabIndex = 2;
            this.radioButton_can.Text = "CAN-шина";
            this.radioButton_can.UseVisualStyleBackColor = true;
            this.radioButton_can.CheckedChanged += new System.EventHandler(this.radioButton_impuls_CheckedChanged);
            // 
            // textBox_Pulse_frequency
            // 
            this.textBox_Pulse_frequency.Enabled = false;
            this.textBox_Pulse_frequency.Location = new System.Drawing.Point(152, 47);
            this.textBox_Pulse_frequency.Name = "textBox_Pulse_frequency";
            this.textBox_Pulse_frequency.ReadOnly = true;
            this.textBox_Pulse_frequency.Size = new System.Drawing.Size(69, 21);
            this.textBox_Pulse_frequency.TabIndex = 9;
            this.textBox_Pulse_frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioButton_impuls
            // 
            this.radioButton_impuls.AutoSize = true;
            this.radioButton_impuls.Checked = true;
            this.radioButton_impuls.Location = new System.Drawing.Point(13, 19);
            this.radioButton_impuls.Name = "radioButton_impuls";
            this.radioButton_impuls.Size = new System.Drawing.Size(115, 17);
            this.radioButton_impuls.TabIndex = 2;
            this.radioButton_impuls.TabStop = true;
            this.radioButton_impuls.Text = "Импульсный вход";
            this.radioButton_impuls.UseVisualStyleBackColor = true;
            this.radioButton_impuls.CheckedChanged += new System.EventHandler(this.radioButton_impuls_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Герц";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDown_newSpeedLimit);
            this.groupBox4.Controls.Add(this.checkBox_invertCuzov);
            this.groupBox4.Controls.Add(this.button_ogranichenie100);
            this.groupBox4.Controls.Add(this.button_ogranichenie50);
            this.groupBox4.Controls.Add(this.label_ogranichenie);
            this.groupBox4.Controls.Add(this.label_cuzov);
            this.groupBox4.Controls.Add(this.label_currentSpeed);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBox_SpeedLimit);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label_13);
            this.groupBox4.Controls.Add(this.label_14);
            this.groupBox4.Controls.Add(this.label_15);
            this.groupBox4.Controls.Add(this.label_16);
            this.groupBox4.Controls.Add(this.label_17);
            this.groupBox4.Controls.Add(this.label_18);
            this.groupBox4.Controls.Add(this.label_19);
            this.groupBox4.Controls.Add(this.label_12);
            this.groupBox4.Location = new System.Drawing.Point(12, 481);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(557, 153);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ограничение";
            // 
            // numericUpDown_newSpeedLimit
            // 
            this.numericUpDown_newSpeedLimit.Location = new System.Drawing.Point(443, 67);
            this.numericUpDown_newSpeedLimit.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown_newSpeedLimit.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_newSpeedLimit.Name = "numericUpDown_newSpeedLimit";
            this.numericUpDown_newSpeedLimit.Size = new System.Drawing.Size(69, 21);
            this.numericUpDown_newSpeedLimit.TabIndex = 11;
            this.numericUpDown_newSpeedLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_newSpeedLimit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            //
            // checkBox_invertCuzov
            // 
            this.checkBox_invertCuzov.AutoSize = true;
            this.checkBox_invertCuzov.Location = new System.Drawing.Point(224, 70);
            this.checkBox_invertCuzov.Name = "checkBox_invertCuzov";
            this.checkBox_invertCuzov.Size = new System.Drawing.Size(15, 14);
            this.checkBox_invertCuzov.TabIndex = 11;
            this.checkBox_invertCuzov.UseVisualStyleBackColor = true;
            // 
            // button_ogranichenie100
            // 
            this.button_ogranichenie100.Location = new System.Drawing.Point(276, 118);
            this.button_ogranichenie100.Name = "button_ogranichenie100";
            this.button_ogranichenie100.Size = new System.Drawing.Size(47, 23);
            this.button_ogranichenie100.TabIndex = 19;
            this.button_ogranichenie100.Text = "100%";
            this.button_ogranichenie100.UseVisualStyleBackColor = true;
            this.button_ogranichenie100.Click += new System.EventHandler(this.button_ogranichenie100_Click);
            // 
            // button_ogranichenie50
            // 
            this.button_ogranichenie50.Location = new System.Drawing.Point(224, 118);
            this.button_ogranichenie50.Name = "button_ogranichenie50";
            this.button_ogranichenie50.Size = new System.Drawing.Size(47, 23);
            this.button_ogranichenie50.TabIndex = 19;
            this.button_ogranichenie50.Text = "50%";
            this.button_ogranichenie50.UseVisualStyleBackColor = true;
            this.button_ogranichenie50.Click += new System.EventHandler(this.button_ogranichenie50_Click);
            // 
            // label_ogranichenie
            // 
            this.label_ogranichenie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ogranichenie.Location = new System.Drawing.Point(222, 95);
            this.label_ogranichenie.Name = "label_ogranichenie";
            this.label_ogranichenie.Size = new System.Drawing.Size(88, 13);
            this.label_ogranichenie.TabIndex = 18;
            this.label_ogranichenie.Text = "----------------";
            // 
            // label_cuzov
            // 
            this.label_cuzov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_cuzov.Location = new System.Drawing.Point(221, 45);
            this.label_cuzov.Name = "label_cuzov";
            this.label_cuzov.Size = new System.Drawing.Size(88, 13);
            this.label_cuzov.TabIndex = 16;
            this.label_cuzov.Text = "----------------";
            // 
            // label_currentSpeed
            // 
            this.label_currentSpeed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_currentSpeed.Location = new System.Drawing.Point(221, 20);
            this.label_currentSpeed.Name = "label_currentSpeed";
            this.label_currentSpeed.Size = new System.Drawing.Size(88, 13);
            this.label_currentSpeed.TabIndex = 1;
            this.label_currentSpeed.Text = "----------------";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(518, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "км/ч";
            // 
            // textBox_SpeedLimit
            // 
            this.textBox_SpeedLimit.Enabled = false;
            this.textBox_SpeedLimit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_SpeedLimit.Location = new System.Drawing.Point(443, 42);
            this.textBox_SpeedLimit.Name = "textBox_SpeedLimit";
            this.textBox_SpeedLimit.ReadOnly = true;
            this.textBox_SpeedLimit.Size = new System.Drawing.Size(51, 21);
            this.textBox_SpeedLimit.TabIndex = 13;
            this.textBox_SpeedLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(518, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "км/ч";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.pictureBox_485);
            this.groupBox5.Controls.Add(this.pictureBox_PWR);
            this.groupBox5.Controls.Add(this.pictureBox_CAN);
            this.groupBox5.Controls.Add(this.pictureBox_OTH);
            this.groupBox5.Controls.Add(this.pictureBox_P1C);
            this.groupBox5.Controls.Add(this.pictureBox_P1M);
            this.groupBox5.Controls.Add(this.pictureBox_INT);
            this.groupBox5.Controls.Add(this.pictureBox_P2C);
            this.groupBox5.Location = new System.Drawing.Point(575, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(318, 56);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Ошибки";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(268, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 13);
            this.label24.TabIndex = 27;
            this.label24.Text = "485";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(230, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 13);
            this.label23.TabIndex = 26;
            this.label23.Text = "OTH";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(199, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "INT";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(163, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 13);
            this.label21.TabIndex = 24;
            this.label21.Text = "P2C";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(127, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(27, 13);
            this.label20.TabIndex = 23;
            this.label20.Text = "P1M";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(92, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "P1C";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(56, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "CAN";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(22, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "PWR";
            // 
            // pictureBox_485
            // 
            this.pictureBox_485.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_485.Location = new System.Drawing.Point(273, 33);
            this.pictureBox_485.Name = "pictureBox_485";
            this.pictureBox_485.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_485.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_485.TabIndex = 19;
            this.pictureBox_485.TabStop = false;
            // 
            // pictureBox_PWR
            // 
            this.pictureBox_PWR.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_PWR.Location = new System.Drawing.Point(28, 33);
            this.pictureBox_PWR.Name = "pictureBox_PWR";
            this.pictureBox_PWR.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_PWR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_PWR.TabIndex = 12;
            this.pictureBox_PWR.TabStop = false;
            // 
            // pictureBox_CAN
            // 
            this.pictureBox_CAN.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_CAN.Location = new System.Drawing.Point(63, 33);
            this.pictureBox_CAN.Name = "pictureBox_CAN";
            this.pictureBox_CAN.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_CAN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_CAN.TabIndex = 13;
            this.pictureBox_CAN.TabStop = false;
            // 
            // pictureBox_OTH
            // 
            this.pictureBox_OTH.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_OTH.Location = new System.Drawing.Point(238, 33);
            this.pictureBox_OTH.Name = "pictureBox_OTH";
            this.pictureBox_OTH.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_OTH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_OTH.TabIndex = 18;
            this.pictureBox_OTH.TabStop = false;
            // 
            // pictureBox_P1C
            // 
            this.pictureBox_P1C.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_P1C.Location = new System.Drawing.Point(98, 33);
            this.pictureBox_P1C.Name = "pictureBox_P1C";
            this.pictureBox_P1C.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_P1C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_P1C.TabIndex = 14;
            this.pictureBox_P1C.TabStop = false;
            // 
            // pictureBox_P1M
            // 
            this.pictureBox_P1M.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_P1M.Location = new System.Drawing.Point(133, 33);
            this.pictureBox_P1M.Name = "pictureBox_P1M";
            this.pictureBox_P1M.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_P1M.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_P1M.TabIndex = 15;
            this.pictureBox_P1M.TabStop = false;
            // 
            // pictureBox_INT
            // 
            this.pictureBox_INT.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_INT.Location = new System.Drawing.Point(203, 33);
            this.pictureBox_INT.Name = "pictureBox_INT";
            this.pictureBox_INT.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_INT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_INT.TabIndex = 17;
            this.pictureBox_INT.TabStop = false;
            // 
            // pictureBox_P2C
            // 
            this.pictureBox_P2C.Image = global::Configurator.Properties.Resources.OFF;
            this.pictureBox_P2C.Location = new System.Drawing.Point(168, 33);
            this.pictureBox_P2C.Name = "pictureBox_P2C";
            this.pictureBox_P2C.Size = new System.Drawing.Size(14, 15);
            this.pictureBox_P2C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_P2C.TabIndex = 16;
            this.pictureBox_P2C.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_P1PWMidlingDuty);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.textBox_duty_cycle_out);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBox_duty_cycle_in);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.textBox_pwm_frequency);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.textBox_P1PWMvoltage);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.textBox_P1IdlingVoltage);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.textBox_out1_voltage);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.textBox_in1_voltage);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.radioButton_SHIM);
            this.groupBox6.Controls.Add(this.radioButton_analog);
            this.groupBox6.Controls.Add(this.label_24);
            this.groupBox6.Controls.Add(this.label_25);
            this.groupBox6.Controls.Add(this.label_21);
            this.groupBox6.Controls.Add(this.label_26);
            this.groupBox6.Controls.Add(this.label_22);
            this.groupBox6.Controls.Add(this.label_27);
            this.groupBox6.Controls.Add(this.label_23);
            this.groupBox6.Controls.Add(this.label_28);
            this.groupBox6.Location = new System.Drawing.Point(575, 194);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(318, 284);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Канал 1";
            // 
            // textBox_P1PWMidlingDuty
            // 
            this.textBox_P1PWMidlingDuty.Enabled = false;
            this.textBox_P1PWMidlingDuty.Location = new System.Drawing.Point(202, 245);
            this.textBox_P1PWMidlingDuty.Name = "textBox_P1PWMidlingDuty";
            this.textBox_P1PWMidlingDuty.ReadOnly = true;
            this.textBox_P1PWMidlingDuty.Size = new System.Drawing.Size(69, 21);
            this.textBox_P1PWMidlingDuty.TabIndex = 29;
            this.textBox_P1PWMidlingDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(277, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "%";
            // 
            // textBox_duty_cycle_out
            // 
            this.textBox_duty_cycle_out.Enabled = false;
            this.textBox_duty_cycle_out.Location = new System.Drawing.Point(202, 220);
            this.textBox_duty_cycle_out.Name = "textBox_duty_cycle_out";
            this.textBox_duty_cycle_out.ReadOnly = true;
            this.textBox_duty_cycle_out.Size = new System.Drawing.Size(69, 21);
            this.textBox_duty_cycle_out.TabIndex = 27;
            this.textBox_duty_cycle_out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(277, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "%";
            // 
            // textBox_duty_cycle_in
            // 
            this.textBox_duty_cycle_in.Enabled = false;
            this.textBox_duty_cycle_in.Location = new System.Drawing.Point(202, 196);
            this.textBox_duty_cycle_in.Name = "textBox_duty_cycle_in";
            this.textBox_duty_cycle_in.ReadOnly = true;
            this.textBox_duty_cycle_in.Size = new System.Drawing.Size(69, 21);
            this.textBox_duty_cycle_in.TabIndex = 25;
            this.textBox_duty_cycle_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(277, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "%";
            // 
            // textBox_pwm_frequency
            // 
            this.textBox_pwm_frequency.Enabled = false;
            this.textBox_pwm_frequency.Location = new System.Drawing.Point(202, 170);
            this.textBox_pwm_frequency.Name = "textBox_pwm_frequency";
            this.textBox_pwm_frequency.ReadOnly = true;
            this.textBox_pwm_frequency.Size = new System.Drawing.Size(69, 21);
            this.textBox_pwm_frequency.TabIndex = 23;
            this.textBox_pwm_frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(277, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Герц";
            // 
            // textBox_P1PWMvoltage
            // 
            this.textBox_P1PWMvoltage.Enabled = false;
            this.textBox_P1PWMvoltage.Location = new System.Drawing.Point(202, 144);
            this.textBox_P1PWMvoltage.Name = "textBox_P1PWMvoltage";
            this.textBox_P1PWMvoltage.ReadOnly = true;
            this.textBox_P1PWMvoltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_P1PWMvoltage.TabIndex = 21;
            this.textBox_P1PWMvoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(277, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Вольт";
            // 
            // textBox_P1IdlingVoltage
            // 
            this.textBox_P1IdlingVoltage.Enabled = false;
            this.textBox_P1IdlingVoltage.Location = new System.Drawing.Point(202, 91);
            this.textBox_P1IdlingVoltage.Name = "textBox_P1IdlingVoltage";
            this.textBox_P1IdlingVoltage.ReadOnly = true;
            this.textBox_P1IdlingVoltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_P1IdlingVoltage.TabIndex = 19;
            this.textBox_P1IdlingVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(277, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Вольт";
            // 
            // textBox_out1_voltage
            // 
            this.textBox_out1_voltage.Enabled = false;
            this.textBox_out1_voltage.Location = new System.Drawing.Point(202, 66);
            this.textBox_out1_voltage.Name = "textBox_out1_voltage";
            this.textBox_out1_voltage.ReadOnly = true;
            this.textBox_out1_voltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_out1_voltage.TabIndex = 17;
            this.textBox_out1_voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(277, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Вольт";
            // 
            // textBox_in1_voltage
            // 
            this.textBox_in1_voltage.Enabled = false;
            this.textBox_in1_voltage.Location = new System.Drawing.Point(202, 37);
            this.textBox_in1_voltage.Name = "textBox_in1_voltage";
            this.textBox_in1_voltage.ReadOnly = true;
            this.textBox_in1_voltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_in1_voltage.TabIndex = 15;
            this.textBox_in1_voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Вольт";
            // 
            // radioButton_SHIM
            // 
            this.radioButton_SHIM.AutoSize = true;
            this.radioButton_SHIM.Location = new System.Drawing.Point(14, 126);
            this.radioButton_SHIM.Name = "radioButton_SHIM";
            this.radioButton_SHIM.Size = new System.Drawing.Size(50, 17);
            this.radioButton_SHIM.TabIndex = 2;
            this.radioButton_SHIM.Text = "ШИМ";
            this.radioButton_SHIM.UseVisualStyleBackColor = true;
            this.radioButton_SHIM.CheckedChanged += new System.EventHandler(this.radioButton_analog_CheckedChanged);
            // 
            // radioButton_analog
            // 
            this.radioButton_analog.AutoSize = true;
            this.radioButton_analog.Checked = true;
            this.radioButton_analog.Location = new System.Drawing.Point(14, 21);
            this.radioButton_analog.Name = "radioButton_analog";
            this.radioButton_analog.Size = new System.Drawing.Size(87, 17);
            this.radioButton_analog.TabIndex = 2;
            this.radioButton_analog.TabStop = true;
            this.radioButton_analog.Text = "Аналоговый";
            this.radioButton_analog.UseVisualStyleBackColor = true;
            this.radioButton_analog.CheckedChanged += new System.EventHandler(this.radioButton_analog_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox_P2IdlingVoltage);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.textBox_out2_voltage);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.textBox_in2_voltage);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.label_29);
            this.groupBox7.Controls.Add(this.label_30);
            this.groupBox7.Controls.Add(this.label_31);
            this.groupBox7.Location = new System.Drawing.Point(575, 481);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(318, 107);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Канал 2";
            // 
            // textBox_P2IdlingVoltage
            // 
            this.textBox_P2IdlingVoltage.Enabled = false;
            this.textBox_P2IdlingVoltage.Location = new System.Drawing.Point(202, 73);
            this.textBox_P2IdlingVoltage.Name = "textBox_P2IdlingVoltage";
            this.textBox_P2IdlingVoltage.ReadOnly = true;
            this.textBox_P2IdlingVoltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_P2IdlingVoltage.TabIndex = 35;
            this.textBox_P2IdlingVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(277, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Вольт";
            // 
            // textBox_out2_voltage
            // 
            this.textBox_out2_voltage.Enabled = false;
            this.textBox_out2_voltage.Location = new System.Drawing.Point(202, 46);
            this.textBox_out2_voltage.Name = "textBox_out2_voltage";
            this.textBox_out2_voltage.ReadOnly = true;
            this.textBox_out2_voltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_out2_voltage.TabIndex = 33;
            this.textBox_out2_voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(277, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 32;
            this.label13.Text = "Вольт";
            // 
            // textBox_in2_voltage
            // 
            this.textBox_in2_voltage.Enabled = false;
            this.textBox_in2_voltage.Location = new System.Drawing.Point(202, 20);
            this.textBox_in2_voltage.Name = "textBox_in2_voltage";
            this.textBox_in2_voltage.ReadOnly = true;
            this.textBox_in2_voltage.Size = new System.Drawing.Size(69, 21);
            this.textBox_in2_voltage.TabIndex = 31;
            this.textBox_in2_voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(277, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "Вольт";
            // 
            // button_masterskyInfo
            // 
            this.button_masterskyInfo.Location = new System.Drawing.Point(12, 640);
            this.button_masterskyInfo.Name = "button_masterskyInfo";
            this.button_masterskyInfo.Size = new System.Drawing.Size(156, 23);
            this.button_masterskyInfo.TabIndex = 8;
            this.button_masterskyInfo.Text = "Информация о мастерской";
            this.button_masterskyInfo.UseVisualStyleBackColor = true;
            this.button_masterskyInfo.Click += new System.EventHandler(this.button_masterskyInfo_Click);
            // 
            // button_write
            // 
            this.button_write.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_write.Location = new System.Drawing.Point(783, 640);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(110, 23);
            this.button_write.TabIndex = 8;
            this.button_write.Text = "Записать";
            this.button_write.UseVisualStyleBackColor = true;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(681, 13);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(217, 13);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Перейти на сайт производителя vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(780, 36);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(118, 13);
            this.linkLabel2.TabIndex = 10;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Открыть инструкцию";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // timer_repeatSend
            // 
            this.timer_repeatSend.Enabled = true;
            this.timer_repeatSend.Tick += new System.EventHandler(this.timer_repeatSend_Tick);
            // 
            // timer_adaptation
            // 
            this.timer_adaptation.Interval = 5000;
            this.timer_adaptation.Tick += new System.EventHandler(this.timer_adaptation_Tick);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton_klapan2);
            this.groupBox8.Controls.Add(this.radioButton_klapan1);
            this.groupBox8.Location = new System.Drawing.Point(575, 587);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(318, 47);
            this.groupBox8.TabIndex = 11;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Выход \"Клапан\"";
            // 
            // radioButton_klapan2
            // 
            this.radioButton_klapan2.AutoSize = true;
            this.radioButton_klapan2.Location = new System.Drawing.Point(165, 19);
            this.radioButton_klapan2.Name = "radioButton_klapan2";
            this.radioButton_klapan2.Size = new System.Drawing.Size(127, 17);
            this.radioButton_klapan2.TabIndex = 1;
            this.radioButton_klapan2.Text = "Ключ (Вкл при огр.)";
            this.radioButton_klapan2.UseVisualStyleBackColor = true;
            // 
            // radioButton_klapan1
            // 
            this.radioButton_klapan1.AutoSize = true;
            this.radioButton_klapan1.Checked = true;
            this.radioButton_klapan1.Location = new System.Drawing.Point(14, 19);
            this.radioButton_klapan1.Name = "radioButton_klapan1";
            this.radioButton_klapan1.Size = new System.Drawing.Size(84, 17);
            this.radioButton_klapan1.TabIndex = 0;
            this.radioButton_klapan1.TabStop = true;
            this.radioButton_klapan1.Text = "ШИМ 7.5 Гц";
            this.radioButton_klapan1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Configurator.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 113);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 672);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.button_write);
            this.Controls.Add(this.button_masterskyInfo);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_byMF);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(813, 654);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Устройство Ограничения Скорости \"БАРС\"   Версия программы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_newCoefficientW)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_newSpeedLimit)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_485)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PWR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_INT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2C)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }
    }
}
