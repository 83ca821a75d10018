namespace System.Windows.Forms.Calendar
{
    partial class FormSearchClient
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
            this.tx_search = new System.Windows.Forms.TextBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.list_client = new System.Windows.Forms.ListBox();
            this.btn_choose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tx_search
            // 
            this.tx_search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_search.Location = new System.Drawing.Point(12, 12);
            this.tx_search.Name = "tx_search";
            this.tx_search.Size = new System.Drawing.Size(350, 22);
            this.tx_search.TabIndex = 0;
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(372, 11);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(100, 24);
            this.btn_search.TabIndex = 1;
            this.btn_search.Text = "Rechercher";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // list_client
            // 
            this.list_client.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_client.Location = new System.Drawing.Point(12, 44);
            this.list_client.Name = "list_client";
            this.list_client.Size = new System.Drawing.Size(460, 260);
            this.list_client.TabIndex = 2;
            this.list_client.DoubleClick += new System.EventHandler(this.btn_choose_Click);
            // 
            // btn_choose
            // 
            this.btn_choose.Location = new System.Drawing.Point(372, 314);
            this.btn_choose.Name = "btn_choose";
            this.btn_choose.Size = new System.Drawing.Size(100, 28);
            this.btn_choose.TabIndex = 3;
            this.btn_choose.Text = "Choisir";
            this.btn_choose.UseVisualStyleBackColor = true;
            this.btn_choose.Click += new System.EventHandler(this.btn_choose_Click);
            // 
            // FormSearchClient
            // 
            this.AcceptButton = this.btn_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(484, 354);
            this.Controls.Add(this.btn_choose);
            this.Controls.Add(this.list_client);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.tx_search);
            this.Name = "FormSearchClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherche avancée";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tx_search;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.ListBox list_client;
        private System.Windows.Forms.Button btn_choose;
    }
}
