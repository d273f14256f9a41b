namespace FrontOffice
{
    partial class frmTableView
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
            this.components = new System.ComponentModel.Container();
            this.contextitem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contexttoolkotgen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolcbillgenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbillsettlement = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuroom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolrkotgenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolrBillGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolrBillSettlement = new System.Windows.Forms.ToolStripMenuItem();
            this.contextitem.SuspendLayout();
            this.contextMenuroom.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextitem
            // 
            this.contextitem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contexttoolkotgen,
            this.toolcbillgenerate,
            this.toolbillsettlement});
            this.contextitem.Name = "contextitem";
            this.contextitem.Size = new System.Drawing.Size(151, 70);
            this.contextitem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextitem_ItemClicked);
            // 
            // contexttoolkotgen
            // 
            this.contexttoolkotgen.Name = "contexttoolkotgen";
            this.contexttoolkotgen.Size = new System.Drawing.Size(180, 22);
            this.contexttoolkotgen.Text = "Kot Generate";
            // 
            // toolcbillgenerate
            // 
            this.toolcbillgenerate.Name = "toolcbillgenerate";
            this.toolcbillgenerate.Size = new System.Drawing.Size(180, 22);
            this.toolcbillgenerate.Text = "Bill Generate";
            // 
            // toolbillsettlement
            // 
            this.toolbillsettlement.Name = "toolbillsettlement";
            this.toolbillsettlement.Size = new System.Drawing.Size(180, 22);
            this.toolbillsettlement.Text = "Bill Settlement";
            // 
            // contextMenuroom
            // 
            this.contextMenuroom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolrkotgenerate,
            this.toolrBillGenerate,
            this.toolrBillSettlement});
            this.contextMenuroom.Name = "contextMenuroom";
            this.contextMenuroom.Size = new System.Drawing.Size(151, 70);
            this.contextMenuroom.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuroom_Opening);
            this.contextMenuroom.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuroom_ItemClicked);
            // 
            // toolrkotgenerate
            // 
            this.toolrkotgenerate.Name = "toolrkotgenerate";
            this.toolrkotgenerate.Size = new System.Drawing.Size(150, 22);
            this.toolrkotgenerate.Text = "Kot Generate";
            // 
            // toolrBillGenerate
            // 
            this.toolrBillGenerate.Name = "toolrBillGenerate";
            this.toolrBillGenerate.Size = new System.Drawing.Size(150, 22);
            this.toolrBillGenerate.Text = "Bill Generate";
            // 
            // toolrBillSettlement
            // 
            this.toolrBillSettlement.Name = "toolrBillSettlement";
            this.toolrBillSettlement.Size = new System.Drawing.Size(150, 22);
            this.toolrBillSettlement.Text = "Bill Settlement";
            // 
            // frmTableView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTableView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table/Room Chart";
            this.Activated += new System.EventHandler(this.frmTableView_Activated);
            this.Load += new System.EventHandler(this.frmTableView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTableView_KeyDown);
            this.contextitem.ResumeLayout(false);
            this.contextMenuroom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextitem;
        private System.Windows.Forms.ContextMenuStrip contextMenuroom;
        private System.Windows.Forms.ToolStripMenuItem contexttoolkotgen;
        private System.Windows.Forms.ToolStripMenuItem toolcbillgenerate;
        private System.Windows.Forms.ToolStripMenuItem toolbillsettlement;
        private System.Windows.Forms.ToolStripMenuItem toolrkotgenerate;
        private System.Windows.Forms.ToolStripMenuItem toolrBillGenerate;
        private System.Windows.Forms.ToolStripMenuItem toolrBillSettlement;
    }
}
