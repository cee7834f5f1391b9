namespace VelteNia
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuBill;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReport;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            mnuBill = new System.Windows.Forms.ToolStripMenuItem();
            mnuSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuBill, mnuSalesReport });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1024, 24);
            menuStrip1.TabIndex = 0;
            // 
            // mnuBill
            // 
            mnuBill.Name = "mnuBill";
            mnuBill.Size = new System.Drawing.Size(37, 20);
            mnuBill.Text = "Bill";
            mnuBill.Click += mnuBill_Click;
            // 
            // mnuSalesReport
            // 
            mnuSalesReport.Name = "mnuSalesReport";
            mnuSalesReport.Size = new System.Drawing.Size(84, 20);
            mnuSalesReport.Text = "Sales Report";
            mnuSalesReport.Click += mnuSalesReport_Click;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(menuStrip1);
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Name = "frmMain";
            Text = "VelteNia";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmMain_Load;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
