namespace Configurator
{
    partial class MasteryInfo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_org;
        private System.Windows.Forms.Label label_INN;
        private System.Windows.Forms.Label label_master;
        public System.Windows.Forms.TextBox textBox_org;
        public System.Windows.Forms.TextBox textBox_INN;
        public System.Windows.Forms.TextBox textBox_master;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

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
            this.label_org = new System.Windows.Forms.Label();
            this.label_INN = new System.Windows.Forms.Label();
            this.label_master = new System.Windows.Forms.Label();
            this.textBox_org = new System.Windows.Forms.TextBox();
            this.textBox_INN = new System.Windows.Forms.TextBox();
            this.textBox_master = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_org
            // 
            this.label_org.AutoSize = true;
            this.label_org.Location = new System.Drawing.Point(12, 15);
            this.label_org.Name = "label_org";
            this.label_org.Text = "Наименование мастерской:";
            // 
            // textBox_org
            // 
            this.textBox_org.Location = new System.Drawing.Point(180, 12);
            this.textBox_org.Name = "textBox_org";
            this.textBox_org.Size = new System.Drawing.Size(220, 21);
            this.textBox_org.TabIndex = 0;
            // 
            // label_INN
            // 
            this.label_INN.AutoSize = true;
            this.label_INN.Location = new System.Drawing.Point(12, 42);
            this.label_INN.Name = "label_INN";
            this.label_INN.Text = "ИНН:";
            // 
            // textBox_INN
            // 
            this.textBox_INN.Location = new System.Drawing.Point(180, 39);
            this.textBox_INN.Name = "textBox_INN";
            this.textBox_INN.Size = new System.Drawing.Size(220, 21);
            this.textBox_INN.TabIndex = 1;
            // 
            // label_master
            // 
            this.label_master.AutoSize = true;
            this.label_master.Location = new System.Drawing.Point(12, 69);
            this.label_master.Name = "label_master";
            this.label_master.Text = "Мастер:";
            // 
            // textBox_master
            // 
            this.textBox_master.Location = new System.Drawing.Point(180, 66);
            this.textBox_master.Name = "textBox_master";
            this.textBox_master.Size = new System.Drawing.Size(220, 21);
            this.textBox_master.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(244, 100);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(325, 100);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Отмена";
            // 
            // MasteryInfo
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(412, 135);
            this.Controls.Add(this.label_org);
            this.Controls.Add(this.textBox_org);
            this.Controls.Add(this.label_INN);
            this.Controls.Add(this.textBox_INN);
            this.Controls.Add(this.label_master);
            this.Controls.Add(this.textBox_master);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasteryInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Информация о мастерской";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
