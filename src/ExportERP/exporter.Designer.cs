namespace ExportERP
{
    public partial class exporter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabmsterfirmdetail;
        private System.Windows.Forms.TabPage tabpagemasterfirmdetail;
        private System.Windows.Forms.TabPage tabpagemasterfirmbankdetail;
        private System.Windows.Forms.DateTimePicker dtp_mf_tannodate;
        private System.Windows.Forms.TextBox txt_mf_tanno;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_mf_firmshortname;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtp_mf_ecgctodate;
        private System.Windows.Forms.DateTimePicker dtp_mf_ecgcfromdate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_mf_ecgcpolicymaxliability;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtmf_nafedcommissionrspermt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_mf_nafedcommissionpercentage;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_mf_firmname;
        private System.Windows.Forms.TextBox txt_mf_ecgcpolicyno;
        private System.Windows.Forms.Label lblpadd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_mf_printingaddress;
        private System.Windows.Forms.DateTimePicker dtp_mf_gstnodate;
        private System.Windows.Forms.Label lblcno1;
        private System.Windows.Forms.DateTimePicker dtp_mf_cstnodate;
        private System.Windows.Forms.TextBox txt_mf_contactno2;
        private System.Windows.Forms.DateTimePicker dtp_mf_pannodate;
        private System.Windows.Forms.TextBox txt_mf_contactno1;
        private System.Windows.Forms.Label lblemailid;
        private System.Windows.Forms.DateTimePicker dtp_mf_nafednodate;
        private System.Windows.Forms.TextBox txt_mf_emailid;
        private System.Windows.Forms.DateTimePicker dtp_mf_impexpcodedate;
        private System.Windows.Forms.Label lblwebsite;
        private System.Windows.Forms.TextBox txt_mf_faxno;
        private System.Windows.Forms.TextBox txt_mf_website;
        private System.Windows.Forms.Label lblfaxno;
        private System.Windows.Forms.Label lbliecode;
        private System.Windows.Forms.TextBox txt_mf_impexpcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblnafedrno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_mf_nafedno;
        private System.Windows.Forms.TextBox txt_mf_gstno;
        private System.Windows.Forms.Label lblbin;
        private System.Windows.Forms.TextBox txt_mf_cstno;
        private System.Windows.Forms.TextBox txt_mf_binno;
        private System.Windows.Forms.Label lblgst;
        private System.Windows.Forms.Label lblpanno;
        private System.Windows.Forms.Label lblcst;
        private System.Windows.Forms.TextBox txt_mf_panno;
        private System.Windows.Forms.Panel pnlotherfirmsaveupdate;
        private System.Windows.Forms.Button btnsavefirmdetail;
        private System.Windows.Forms.Button btnupdatefirmdetail;
        private System.Windows.Forms.GroupBox gbViewotherfirm;
        private System.Windows.Forms.Panel pnlpendingperformalist;
        private System.Windows.Forms.ComboBox ddl_mf_designation2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_mf_signpersonname4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_mf_signpersonname3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_mf_signpersonname2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_mf_signpersonname;
        private System.Windows.Forms.ComboBox ddl_mf_designation;
        private System.Windows.Forms.ComboBox ddl_mf_designation4;
        private System.Windows.Forms.ComboBox ddl_mf_designation3;
        private System.Windows.Forms.DataGridView dgmasterfirmdetail;
        private System.Windows.Forms.Panel pnlotherfirm_bank_saveupdate;
        private System.Windows.Forms.Button btnsave_mfb;
        private System.Windows.Forms.Button btnupdate_mfb;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txt_mfb_swiftcode;
        private System.Windows.Forms.TextBox txt_mfb_faxno;
        private System.Windows.Forms.TextBox txt_mfb_ifscode;
        private System.Windows.Forms.TextBox txt_mfb_adcode;
        private System.Windows.Forms.TextBox txt_mfb_phoneno;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txt_mfb_branchname;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txt_mfb_bankname;
        private System.Windows.Forms.TextBox txt_mfb_accountno;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txt_mfb_branchcode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txt_mfb_address;
        private System.Windows.Forms.GroupBox gbotherfirmbankdetail;
        private System.Windows.Forms.Panel lnlotherfirmbankingdetail;
        private System.Windows.Forms.DataGridView dgmasterfirmbankdetail;
        private System.Windows.Forms.DataGridViewButtonColumn Deletebank;
        private System.Windows.Forms.TextBox txt_mfb_usdaccountno;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txt_mfb_euroaccountno;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txt_mfb_accounttype;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabpagemasterfirmfactorydetail;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnsave_mf_factory;
        private System.Windows.Forms.Button btnupdate_mf_factory;
        private System.Windows.Forms.TextBox txt_mf_FactoryAddress;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txt_mf_FactoryRegistrationNo;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txt_mf_FactoryName;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.DateTimePicker dtp_mf_FactoryRegistrationDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dgmasterfirmfactorydetail;
        private System.Windows.Forms.DataGridViewButtonColumn Deletefactory;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox pbstamp;
        private System.Windows.Forms.PictureBox pbsignature;
        private System.Windows.Forms.PictureBox pblatterhead;
        private System.Windows.Forms.Button bntselectlatterhead;
        private System.Windows.Forms.Button btnsignature;
        private System.Windows.Forms.Button btnselectstamp;
        private System.Windows.Forms.Button btnsavelatterhead;
        private System.Windows.Forms.Button btnsavestamp;
        private System.Windows.Forms.Button btnsavesignature;
        private System.Windows.Forms.CheckBox chk_pushtotally;
        private System.Windows.Forms.Label label63;
        private byte[] btstamp;
        private byte[] btlatterhead;
        private byte[] btsignature;
    }
}
