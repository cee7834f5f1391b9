namespace VelteNia
{
    partial class frmKOT
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbWaiter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;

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
            label1 = new System.Windows.Forms.Label();
            cmbTable = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbWaiter = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            cmbItem = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            txtQty = new System.Windows.Forms.TextBox();
            btnAdd = new System.Windows.Forms.Button();
            dgv = new System.Windows.Forms.DataGridView();
            btnSave = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "Table";
            // 
            // cmbTable
            // 
            cmbTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTable.FormattingEnabled = true;
            cmbTable.Location = new System.Drawing.Point(60, 12);
            cmbTable.Name = "cmbTable";
            cmbTable.Size = new System.Drawing.Size(150, 21);
            cmbTable.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(230, 15);
            label2.Name = "label2";
            label2.TabIndex = 2;
            label2.Text = "Waiter";
            // 
            // cmbWaiter
            // 
            cmbWaiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbWaiter.FormattingEnabled = true;
            cmbWaiter.Location = new System.Drawing.Point(280, 12);
            cmbWaiter.Name = "cmbWaiter";
            cmbWaiter.Size = new System.Drawing.Size(150, 21);
            cmbWaiter.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 45);
            label3.Name = "label3";
            label3.TabIndex = 4;
            label3.Text = "Item";
            // 
            // cmbItem
            // 
            cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbItem.FormattingEnabled = true;
            cmbItem.Location = new System.Drawing.Point(60, 42);
            cmbItem.Name = "cmbItem";
            cmbItem.Size = new System.Drawing.Size(200, 21);
            cmbItem.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(270, 45);
            label4.Name = "label4";
            label4.TabIndex = 6;
            label4.Text = "Qty";
            // 
            // txtQty
            // 
            txtQty.Location = new System.Drawing.Point(300, 42);
            txtQty.Name = "txtQty";
            txtQty.Size = new System.Drawing.Size(50, 20);
            txtQty.TabIndex = 7;
            txtQty.Text = "1";
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(360, 40);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 27);
            btnAdd.TabIndex = 8;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ItemId, ItemName, Qty, Rate });
            dgv.Location = new System.Drawing.Point(12, 75);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.Size = new System.Drawing.Size(418, 205);
            dgv.TabIndex = 9;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(270, 290);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 27);
            btnSave.TabIndex = 10;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(355, 290);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 11;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // ItemId
            // 
            ItemId.HeaderText = "ItemId";
            ItemId.Name = "ItemId";
            ItemId.ReadOnly = true;
            ItemId.Visible = false;
            // 
            // ItemName
            // 
            ItemName.HeaderText = "Item";
            ItemName.Name = "ItemName";
            ItemName.ReadOnly = true;
            ItemName.Width = 200;
            // 
            // Qty
            // 
            Qty.HeaderText = "Qty";
            Qty.Name = "Qty";
            Qty.ReadOnly = true;
            // 
            // Rate
            // 
            Rate.HeaderText = "Rate";
            Rate.Name = "Rate";
            Rate.ReadOnly = true;
            // 
            // frmKOT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(442, 329);
            Controls.Add(label1);
            Controls.Add(cmbTable);
            Controls.Add(label2);
            Controls.Add(cmbWaiter);
            Controls.Add(label3);
            Controls.Add(cmbItem);
            Controls.Add(label4);
            Controls.Add(txtQty);
            Controls.Add(btnAdd);
            Controls.Add(dgv);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            Name = "frmKOT";
            Text = "KOT";
            Load += frmKOT_Load;
            ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
