using System.Windows.Forms;

namespace VelteNia
{
    partial class frmReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPageClose;
        private System.Windows.Forms.Button btnPageminimize;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnmailSend;
        private System.Windows.Forms.Button btnConverToExcel;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Drawing.Printing.PrintDocument printDocument1;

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
            dgv = new System.Windows.Forms.DataGridView();
            label1 = new System.Windows.Forms.Label();
            lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cmbPrinter = new System.Windows.Forms.ComboBox();
            btnPrint = new System.Windows.Forms.Button();
            btnmailSend = new System.Windows.Forms.Button();
            btnConverToExcel = new System.Windows.Forms.Button();
            lblHeading = new System.Windows.Forms.Label();
            btnPageClose = new System.Windows.Forms.Button();
            btnPageminimize = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Location = new System.Drawing.Point(71, 127);
            dgv.Name = "dgv";
            dgv.Size = new System.Drawing.Size(799, 411);
            dgv.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(3, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 20);
            label1.TabIndex = 6;
            label1.Text = "Report";
            // 
            // lineShape1
            // 
            lineShape1.Name = "lineShape1";
            lineShape1.X1 = 0;
            lineShape1.X2 = 1580;
            lineShape1.Y1 = 47;
            lineShape1.Y2 = 47;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { lineShape1 });
            shapeContainer1.Size = new System.Drawing.Size(950, 545);
            shapeContainer1.TabIndex = 89;
            shapeContainer1.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbPrinter);
            groupBox1.Controls.Add(btnPrint);
            groupBox1.Controls.Add(btnmailSend);
            groupBox1.Controls.Add(btnConverToExcel);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(832, 57);
            groupBox1.TabIndex = 90;
            groupBox1.TabStop = false;
            // 
            // cmbPrinter
            // 
            cmbPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbPrinter.FormattingEnabled = true;
            cmbPrinter.Location = new System.Drawing.Point(426, 23);
            cmbPrinter.Name = "cmbPrinter";
            cmbPrinter.Size = new System.Drawing.Size(223, 26);
            cmbPrinter.TabIndex = 2;
            // 
            // btnPrint
            // 
            btnPrint.Image = Properties.Resources.PRINT1;
            btnPrint.Location = new System.Drawing.Point(678, 14);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(75, 37);
            btnPrint.TabIndex = 3;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnmailSend
            // 
            btnmailSend.Image = Properties.Resources.mailsend;
            btnmailSend.Location = new System.Drawing.Point(190, 14);
            btnmailSend.Name = "btnmailSend";
            btnmailSend.Size = new System.Drawing.Size(159, 37);
            btnmailSend.TabIndex = 1;
            btnmailSend.UseVisualStyleBackColor = true;
            btnmailSend.Click += btnmailSend_Click;
            // 
            // btnConverToExcel
            // 
            btnConverToExcel.Image = Properties.Resources.converttoexcel;
            btnConverToExcel.Location = new System.Drawing.Point(16, 14);
            btnConverToExcel.Name = "btnConverToExcel";
            btnConverToExcel.Size = new System.Drawing.Size(159, 37);
            btnConverToExcel.TabIndex = 0;
            btnConverToExcel.UseVisualStyleBackColor = true;
            btnConverToExcel.Click += btnConverToExcel_Click;
            // 
            // lblHeading
            // 
            lblHeading.AutoSize = true;
            lblHeading.Location = new System.Drawing.Point(82, 9);
            lblHeading.Name = "lblHeading";
            lblHeading.Size = new System.Drawing.Size(0, 13);
            lblHeading.TabIndex = 91;
            // 
            // btnPageClose
            // 
            btnPageClose.Image = Properties.Resources.PageClose;
            btnPageClose.Location = new System.Drawing.Point(38, 3);
            btnPageClose.Name = "btnPageClose";
            btnPageClose.Size = new System.Drawing.Size(30, 30);
            btnPageClose.TabIndex = 5;
            btnPageClose.UseVisualStyleBackColor = true;
            btnPageClose.Click += btnPageClose_Click;
            // 
            // btnPageminimize
            // 
            btnPageminimize.Image = Properties.Resources.PageMinimize;
            btnPageminimize.Location = new System.Drawing.Point(3, 3);
            btnPageminimize.Name = "btnPageminimize";
            btnPageminimize.Size = new System.Drawing.Size(30, 30);
            btnPageminimize.TabIndex = 7;
            btnPageminimize.UseVisualStyleBackColor = true;
            btnPageminimize.Click += btnPageminimize_Click;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(groupBox1);
            panel1.Location = new System.Drawing.Point(64, 51);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(832, 70);
            panel1.TabIndex = 92;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(lblHeading);
            panel2.Location = new System.Drawing.Point(11, 8);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(559, 34);
            panel2.TabIndex = 92;
            // 
            // panel3
            // 
            panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel3.BackColor = System.Drawing.Color.Transparent;
            panel3.Controls.Add(btnPageminimize);
            panel3.Controls.Add(btnPageClose);
            panel3.Location = new System.Drawing.Point(853, 8);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(76, 37);
            panel3.TabIndex = 92;
            // 
            // frmReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(950, 545);
            ControlBox = false;
            Controls.Add(dgv);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(shapeContainer1);
            Name = "frmReport";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += frmReport_Load;
            ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
