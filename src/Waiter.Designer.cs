namespace Configurator
{
    partial class Waiter
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_wait;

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
            this.label_wait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_wait
            // 
            this.label_wait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_wait.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_wait.Name = "label_wait";
            this.label_wait.Text = "Выполняется адаптация...\n\nНЕ НАЖИМАЙТЕ ПЕДАЛЬ ДО ОКОНЧАНИЯ ПРОЦЕДУРЫ!";
            this.label_wait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Waiter
            // 
            this.ClientSize = new System.Drawing.Size(440, 100);
            this.ControlBox = false;
            this.Controls.Add(this.label_wait);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Waiter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Адаптация";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Waiter_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
