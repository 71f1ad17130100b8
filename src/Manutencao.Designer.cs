namespace MsgApi
{
    partial class Manutencao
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
            this.lb_backup = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_sair = new System.Windows.Forms.Button();
            this.bt_backup = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_backup
            // 
            this.lb_backup.Location = new System.Drawing.Point(125, 20);
            this.lb_backup.Name = "lb_backup";
            this.lb_backup.Size = new System.Drawing.Size(330, 110);
            this.lb_backup.Text = "Cópia de segurança do Banco de Dados (db_cadastro.db)";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_sair);
            this.panel1.Controls.Add(this.bt_backup);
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
            // bt_backup
            // 
            this.bt_backup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_backup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_backup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_backup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_backup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_backup.ForeColor = System.Drawing.Color.White;
            this.bt_backup.Image = global::MsgApi.Properties.Resources.cog_edit;
            this.bt_backup.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_backup.Location = new System.Drawing.Point(3, 20);
            this.bt_backup.Name = "bt_backup";
            this.bt_backup.Size = new System.Drawing.Size(98, 37);
            this.bt_backup.Text = "BACKUP";
            this.bt_backup.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_backup.UseVisualStyleBackColor = true;
            this.bt_backup.Click += new System.EventHandler(this.bt_backup_Click);
            // 
            // Manutencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 150);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lb_backup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manutenção";
            this.Name = "Manutencao";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_backup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_sair;
        private System.Windows.Forms.Button bt_backup;
    }
}
