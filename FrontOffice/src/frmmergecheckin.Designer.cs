namespace FrontOffice
{
    partial class frmmergecheckin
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboFromRoom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFromRegNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromGuest = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboToRoom = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtToRegNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtToGuest = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Merge Room";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboFromRoom
            // 
            this.cboFromRoom.FormattingEnabled = true;
            this.cboFromRoom.Location = new System.Drawing.Point(140, 20);
            this.cboFromRoom.Name = "cboFromRoom";
            this.cboFromRoom.Size = new System.Drawing.Size(150, 24);
            this.cboFromRoom.TabIndex = 1;
            this.cboFromRoom.SelectedIndexChanged += new System.EventHandler(this.cboFromRoom_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Reg. No";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtFromRegNo
            // 
            this.txtFromRegNo.Location = new System.Drawing.Point(140, 55);
            this.txtFromRegNo.Name = "txtFromRegNo";
            this.txtFromRegNo.Size = new System.Drawing.Size(150, 22);
            this.txtFromRegNo.TabIndex = 3;
            this.txtFromRegNo.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Guest Name";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtFromGuest
            // 
            this.txtFromGuest.Location = new System.Drawing.Point(140, 90);
            this.txtFromGuest.Name = "txtFromGuest";
            this.txtFromGuest.Size = new System.Drawing.Size(150, 22);
            this.txtFromGuest.TabIndex = 5;
            this.txtFromGuest.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Into Room";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboToRoom
            // 
            this.cboToRoom.FormattingEnabled = true;
            this.cboToRoom.Location = new System.Drawing.Point(440, 20);
            this.cboToRoom.Name = "cboToRoom";
            this.cboToRoom.Size = new System.Drawing.Size(150, 24);
            this.cboToRoom.TabIndex = 7;
            this.cboToRoom.SelectedIndexChanged += new System.EventHandler(this.cboToRoom_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(320, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Reg. No";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtToRegNo
            // 
            this.txtToRegNo.Location = new System.Drawing.Point(440, 55);
            this.txtToRegNo.Name = "txtToRegNo";
            this.txtToRegNo.Size = new System.Drawing.Size(150, 22);
            this.txtToRegNo.TabIndex = 9;
            this.txtToRegNo.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(320, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Guest Name";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtToGuest
            // 
            this.txtToGuest.Location = new System.Drawing.Point(440, 90);
            this.txtToGuest.Name = "txtToGuest";
            this.txtToGuest.Size = new System.Drawing.Size(150, 22);
            this.txtToGuest.TabIndex = 11;
            this.txtToGuest.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Remark";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(140, 135);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(450, 22);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.MaxLength = 200;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(120, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 52);
            this.panel1.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(124, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(112, 36);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(242, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "C&lose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmmergecheckin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 300);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtToGuest);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtToRegNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboToRoom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFromGuest);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFromRegNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboFromRoom);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmmergecheckin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Merge Checkin";
            this.Load += new System.EventHandler(this.frmmergecheckin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmmergecheckin_Paint);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFromRoom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFromRegNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFromGuest;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboToRoom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtToRegNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtToGuest;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
