namespace MsgApi
{
    partial class Configuracao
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rd_api = new System.Windows.Forms.RadioButton();
            this.rd_web = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_sair = new System.Windows.Forms.Button();
            this.bt_gravar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rd_api);
            this.groupBox1.Controls.Add(this.rd_web);
            this.groupBox1.Location = new System.Drawing.Point(120, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 90);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de Envio";
            // 
            // rd_api
            // 
            this.rd_api.AutoSize = true;
            this.rd_api.Checked = true;
            this.rd_api.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rd_api.Location = new System.Drawing.Point(12, 25);
            this.rd_api.Name = "rd_api";
            this.rd_api.Size = new System.Drawing.Size(150, 17);
            this.rd_api.Text = "API - Servidor MSG";
            this.rd_api.UseVisualStyleBackColor = true;
            // 
            // rd_web
            // 
            this.rd_web.AutoSize = true;
            this.rd_web.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rd_web.Location = new System.Drawing.Point(12, 55);
            this.rd_web.Name = "rd_web";
            this.rd_web.Size = new System.Drawing.Size(150, 17);
            this.rd_web.Text = "WHATSAPP WEB";
            this.rd_web.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_sair);
            this.panel1.Controls.Add(this.bt_gravar);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 150);
            // 
            // bt_sair
            // 
            this.bt_sair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_sair.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sair.ForeColor = System.Drawing.Color.White;
            this.bt_sair.Image = global::MsgApi.Properties.Resources.button_cancel;
            this.bt_sair.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_sair.Location = new System.Drawing.Point(3, 90);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new System.Drawing.Size(98, 37);
            this.bt_sair.Text = "SAIR";
            this.bt_sair.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_sair.UseVisualStyleBackColor = true;
            this.bt_sair.Click += new System.EventHandler(this.bt_sair_Click);
            // 
            // bt_gravar
            // 
            this.bt_gravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_gravar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_gravar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_gravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_gravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_gravar.ForeColor = System.Drawing.Color.White;
            this.bt_gravar.Image = global::MsgApi.Properties.Resources.accept;
            this.bt_gravar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_gravar.Location = new System.Drawing.Point(3, 20);
            this.bt_gravar.Name = "bt_gravar";
            this.bt_gravar.Size = new System.Drawing.Size(98, 37);
            this.bt_gravar.Text = "GRAVAR";
            this.bt_gravar.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_gravar.UseVisualStyleBackColor = true;
            this.bt_gravar.Click += new System.EventHandler(this.bt_gravar_Click);
            // 
            // Configuracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 150);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuração";
            this.Name = "Configuracao";
            this.Load += new System.EventHandler(this.Configuracao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rd_api;
        private System.Windows.Forms.RadioButton rd_web;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_sair;
        private System.Windows.Forms.Button bt_gravar;
    }
}
