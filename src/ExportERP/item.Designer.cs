namespace ExportERP
{
    partial class item
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblitemname = new System.Windows.Forms.Label();
            this.txtitemname = new System.Windows.Forms.TextBox();
            this.lblitemtype = new System.Windows.Forms.Label();
            this.ddlitemtype = new System.Windows.Forms.ComboBox();
            this.lblhscode = new System.Windows.Forms.Label();
            this.txthscode = new System.Windows.Forms.TextBox();
            this.lblitemjobworkmajuri = new System.Windows.Forms.Label();
            this.txtitemjobworkmajuri = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnupdate = new System.Windows.Forms.Button();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnnew = new System.Windows.Forms.Button();
            this.pnlitemlist = new System.Windows.Forms.Panel();
            this.lblitemlist = new System.Windows.Forms.Label();
            this.gvitem = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.pnlitemlist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvitem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblitemname
            // 
            this.lblitemname.AutoSize = true;
            this.lblitemname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblitemname.Location = new System.Drawing.Point(16, 27);
            this.lblitemname.Name = "lblitemname";
            this.lblitemname.Size = new System.Drawing.Size(74, 15);
            this.lblitemname.TabIndex = 101;
            this.lblitemname.Text = "Item Name:";
            // 
            // txtitemname
            // 
            this.txtitemname.Location = new System.Drawing.Point(150, 24);
            this.txtitemname.MaxLength = 200;
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new System.Drawing.Size(330, 20);
            this.txtitemname.TabIndex = 1;
            // 
            // lblitemtype
            // 
            this.lblitemtype.AutoSize = true;
            this.lblitemtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblitemtype.Location = new System.Drawing.Point(16, 53);
            this.lblitemtype.Name = "lblitemtype";
            this.lblitemtype.Size = new System.Drawing.Size(74, 15);
            this.lblitemtype.TabIndex = 102;
            this.lblitemtype.Text = "Item Type:";
            // 
            // ddlitemtype
            // 
            this.ddlitemtype.FormattingEnabled = true;
            this.ddlitemtype.Items.AddRange(new object[] {
            "Finished Good",
            "General Item"});
            this.ddlitemtype.Location = new System.Drawing.Point(150, 50);
            this.ddlitemtype.Name = "ddlitemtype";
            this.ddlitemtype.Size = new System.Drawing.Size(200, 21);
            this.ddlitemtype.TabIndex = 2;
            // 
            // lblhscode
            // 
            this.lblhscode.AutoSize = true;
            this.lblhscode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhscode.Location = new System.Drawing.Point(16, 79);
            this.lblhscode.Name = "lblhscode";
            this.lblhscode.Size = new System.Drawing.Size(60, 15);
            this.lblhscode.TabIndex = 103;
            this.lblhscode.Text = "HS Code:";
            // 
            // txthscode
            // 
            this.txthscode.Location = new System.Drawing.Point(150, 76);
            this.txthscode.MaxLength = 50;
            this.txthscode.Name = "txthscode";
            this.txthscode.Size = new System.Drawing.Size(200, 20);
            this.txthscode.TabIndex = 3;
            // 
            // lblitemjobworkmajuri
            // 
            this.lblitemjobworkmajuri.AutoSize = true;
            this.lblitemjobworkmajuri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblitemjobworkmajuri.Location = new System.Drawing.Point(16, 105);
            this.lblitemjobworkmajuri.Name = "lblitemjobworkmajuri";
            this.lblitemjobworkmajuri.Size = new System.Drawing.Size(109, 15);
            this.lblitemjobworkmajuri.TabIndex = 104;
            this.lblitemjobworkmajuri.Text = "Jobwork Majuri:";
            // 
            // txtitemjobworkmajuri
            // 
            this.txtitemjobworkmajuri.Location = new System.Drawing.Point(150, 102);
            this.txtitemjobworkmajuri.Name = "txtitemjobworkmajuri";
            this.txtitemjobworkmajuri.Size = new System.Drawing.Size(120, 20);
            this.txtitemjobworkmajuri.TabIndex = 4;
            this.txtitemjobworkmajuri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemjobworkmajuri_KeyPress);
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.Black;
            this.btnsave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnsave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.ForeColor = System.Drawing.Color.White;
            this.btnsave.Location = new System.Drawing.Point(150, 132);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(70, 25);
            this.btnsave.TabIndex = 5;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnupdate
            // 
            this.btnupdate.BackColor = System.Drawing.Color.Black;
            this.btnupdate.Enabled = false;
            this.btnupdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnupdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdate.ForeColor = System.Drawing.Color.White;
            this.btnupdate.Location = new System.Drawing.Point(226, 132);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(70, 25);
            this.btnupdate.TabIndex = 6;
            this.btnupdate.Text = "Update";
            this.btnupdate.UseVisualStyleBackColor = false;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.Color.Black;
            this.btndelete.Enabled = false;
            this.btndelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btndelete.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndelete.ForeColor = System.Drawing.Color.White;
            this.btndelete.Location = new System.Drawing.Point(302, 132);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(70, 25);
            this.btndelete.TabIndex = 7;
            this.btndelete.Text = "Delete";
            this.btndelete.UseVisualStyleBackColor = false;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnnew
            // 
            this.btnnew.BackColor = System.Drawing.Color.Black;
            this.btnnew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnnew.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnew.ForeColor = System.Drawing.Color.White;
            this.btnnew.Location = new System.Drawing.Point(378, 132);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new System.Drawing.Size(70, 25);
            this.btnnew.TabIndex = 8;
            this.btnnew.Text = "New";
            this.btnnew.UseVisualStyleBackColor = false;
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Maroon;
            this.groupBox1.Controls.Add(this.lblitemname);
            this.groupBox1.Controls.Add(this.txtitemname);
            this.groupBox1.Controls.Add(this.lblitemtype);
            this.groupBox1.Controls.Add(this.ddlitemtype);
            this.groupBox1.Controls.Add(this.lblhscode);
            this.groupBox1.Controls.Add(this.txthscode);
            this.groupBox1.Controls.Add(this.lblitemjobworkmajuri);
            this.groupBox1.Controls.Add(this.txtitemjobworkmajuri);
            this.groupBox1.Controls.Add(this.btnsave);
            this.groupBox1.Controls.Add(this.btnupdate);
            this.groupBox1.Controls.Add(this.btndelete);
            this.groupBox1.Controls.Add(this.btnnew);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(510, 170);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Item Detail";
            // 
            // gvitem
            // 
            this.gvitem.AllowUserToAddRows = false;
            this.gvitem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gvitem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvitem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvitem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvitem.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvitem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvitem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvitem.Location = new System.Drawing.Point(6, 20);
            this.gvitem.MultiSelect = false;
            this.gvitem.Name = "gvitem";
            this.gvitem.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gvitem.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gvitem.RowTemplate.Height = 24;
            this.gvitem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvitem.Size = new System.Drawing.Size(498, 202);
            this.gvitem.TabIndex = 9;
            this.gvitem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvitem_CellClick);
            // 
            // pnlitemlist
            // 
            this.pnlitemlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlitemlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlitemlist.Controls.Add(this.lblitemlist);
            this.pnlitemlist.Controls.Add(this.gvitem);
            this.pnlitemlist.ForeColor = System.Drawing.Color.Black;
            this.pnlitemlist.Location = new System.Drawing.Point(9, 182);
            this.pnlitemlist.Name = "pnlitemlist";
            this.pnlitemlist.Size = new System.Drawing.Size(510, 228);
            this.pnlitemlist.TabIndex = 106;
            // 
            // lblitemlist
            // 
            this.lblitemlist.AutoSize = true;
            this.lblitemlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblitemlist.Location = new System.Drawing.Point(3, 2);
            this.lblitemlist.Name = "lblitemlist";
            this.lblitemlist.Size = new System.Drawing.Size(80, 15);
            this.lblitemlist.TabIndex = 107;
            this.lblitemlist.Text = "Item List:";
            // 
            // item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(528, 418);
            this.Controls.Add(this.pnlitemlist);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "item";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Master";
            this.Load += new System.EventHandler(this.item_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.item_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvitem)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlitemlist.ResumeLayout(false);
            this.pnlitemlist.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblitemname;
        private System.Windows.Forms.TextBox txtitemname;
        private System.Windows.Forms.Label lblitemtype;
        private System.Windows.Forms.ComboBox ddlitemtype;
        private System.Windows.Forms.Label lblhscode;
        private System.Windows.Forms.TextBox txthscode;
        private System.Windows.Forms.Label lblitemjobworkmajuri;
        private System.Windows.Forms.TextBox txtitemjobworkmajuri;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnupdate;
        private System.Windows.Forms.Button btndelete;
        private System.Windows.Forms.Button btnnew;
        private System.Windows.Forms.Panel pnlitemlist;
        private System.Windows.Forms.Label lblitemlist;
        private System.Windows.Forms.DataGridView gvitem;
    }
}
