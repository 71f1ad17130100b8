namespace MsgApi {
	partial class Logs {
		private System.ComponentModel.IContainer components=null;

		protected override void Dispose(bool disposing) {
			if(disposing&&(components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(Logs));
			this.list_log=new System.Windows.Forms.ListBox();
			this.groupBox2=new System.Windows.Forms.GroupBox();
			this.label2=new System.Windows.Forms.Label();
			this.label1=new System.Windows.Forms.Label();
			this.tb_log=new System.Windows.Forms.TextBox();
			this.groupBox5=new System.Windows.Forms.GroupBox();
			this.rd_ret=new System.Windows.Forms.RadioButton();
			this.rd_csv=new System.Windows.Forms.RadioButton();
			this.rd_Post=new System.Windows.Forms.RadioButton();
			this.rd_enviados=new System.Windows.Forms.RadioButton();
			this.rd_erros=new System.Windows.Forms.RadioButton();
			this.bt_pesq_blnotas=new System.Windows.Forms.Button();
			this.bt_pesquisar=new System.Windows.Forms.Button();
			this.dpt_log=new System.Windows.Forms.DateTimePicker();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// list_log
			// 
			this.list_log.AccessibleRole=System.Windows.Forms.AccessibleRole.Row;
			this.list_log.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.list_log.Font=new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.list_log.FormattingEnabled=true;
			this.list_log.HorizontalScrollbar=true;
			this.list_log.ItemHeight=16;
			this.list_log.Location=new System.Drawing.Point(12,111);
			this.list_log.Name="list_log";
			this.list_log.ScrollAlwaysVisible=true;
			this.list_log.Size=new System.Drawing.Size(690,308);
			this.list_log.TabIndex=33;
			this.list_log.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(this.list_log_DrawItem);
			this.list_log.SelectedIndexChanged+=new System.EventHandler(this.list_log_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(45)))),((int)(((byte)(54)))),((int)(((byte)(76)))));
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.tb_log);
			this.groupBox2.Controls.Add(this.groupBox5);
			this.groupBox2.Controls.Add(this.bt_pesq_blnotas);
			this.groupBox2.Controls.Add(this.bt_pesquisar);
			this.groupBox2.Controls.Add(this.dpt_log);
			this.groupBox2.ForeColor=System.Drawing.Color.White;
			this.groupBox2.Location=new System.Drawing.Point(12,12);
			this.groupBox2.Name="groupBox2";
			this.groupBox2.Size=new System.Drawing.Size(690,93);
			this.groupBox2.TabIndex=32;
			this.groupBox2.TabStop=false;
			this.groupBox2.Text="Logs";
			// 
			// label2
			// 
			this.label2.AutoSize=true;
			this.label2.Location=new System.Drawing.Point(411,16);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(36,13);
			this.label2.TabIndex=20;
			this.label2.Text="DATA";
			// 
			// label1
			// 
			this.label1.AutoSize=true;
			this.label1.Location=new System.Drawing.Point(540,16);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(68,13);
			this.label1.TabIndex=19;
			this.label1.Text="Procurar por:";
			// 
			// tb_log
			// 
			this.tb_log.Font=new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.tb_log.Location=new System.Drawing.Point(543,32);
			this.tb_log.Name="tb_log";
			this.tb_log.Size=new System.Drawing.Size(112,22);
			this.tb_log.TabIndex=18;
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor=System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.rd_ret);
			this.groupBox5.Controls.Add(this.rd_csv);
			this.groupBox5.Controls.Add(this.rd_Post);
			this.groupBox5.Controls.Add(this.rd_enviados);
			this.groupBox5.Controls.Add(this.rd_erros);
			this.groupBox5.ForeColor=System.Drawing.Color.White;
			this.groupBox5.Location=new System.Drawing.Point(6,25);
			this.groupBox5.Name="groupBox5";
			this.groupBox5.Size=new System.Drawing.Size(387,50);
			this.groupBox5.TabIndex=17;
			this.groupBox5.TabStop=false;
			this.groupBox5.Text="Tipo de Status";
			// 
			// rd_ret
			// 
			this.rd_ret.AutoSize=true;
			this.rd_ret.Cursor=System.Windows.Forms.Cursors.Hand;
			this.rd_ret.Location=new System.Drawing.Point(319,19);
			this.rd_ret.Name="rd_ret";
			this.rd_ret.Size=new System.Drawing.Size(68,17);
			this.rd_ret.TabIndex=18;
			this.rd_ret.Text="Retornos";
			this.rd_ret.UseVisualStyleBackColor=true;
			// 
			// rd_csv
			// 
			this.rd_csv.AutoSize=true;
			this.rd_csv.Cursor=System.Windows.Forms.Cursors.Hand;
			this.rd_csv.Location=new System.Drawing.Point(132,19);
			this.rd_csv.Name="rd_csv";
			this.rd_csv.Size=new System.Drawing.Size(94,17);
			this.rd_csv.TabIndex=17;
			this.rd_csv.Text="Erros Csv/Xlsx";
			this.rd_csv.UseVisualStyleBackColor=true;
			// 
			// rd_Post
			// 
			this.rd_Post.AutoSize=true;
			this.rd_Post.Cursor=System.Windows.Forms.Cursors.Hand;
			this.rd_Post.Location=new System.Drawing.Point(232,19);
			this.rd_Post.Name="rd_Post";
			this.rd_Post.Size=new System.Drawing.Size(81,17);
			this.rd_Post.TabIndex=16;
			this.rd_Post.Text="Erros-POST";
			this.rd_Post.UseVisualStyleBackColor=true;
			// 
			// rd_enviados
			// 
			this.rd_enviados.AutoSize=true;
			this.rd_enviados.Checked=true;
			this.rd_enviados.Cursor=System.Windows.Forms.Cursors.Hand;
			this.rd_enviados.Location=new System.Drawing.Point(6,19);
			this.rd_enviados.Name="rd_enviados";
			this.rd_enviados.Size=new System.Drawing.Size(69,17);
			this.rd_enviados.TabIndex=15;
			this.rd_enviados.TabStop=true;
			this.rd_enviados.Text="Enviadas";
			this.rd_enviados.UseVisualStyleBackColor=true;
			// 
			// rd_erros
			// 
			this.rd_erros.AutoSize=true;
			this.rd_erros.Cursor=System.Windows.Forms.Cursors.Hand;
			this.rd_erros.Location=new System.Drawing.Point(80,19);
			this.rd_erros.Name="rd_erros";
			this.rd_erros.Size=new System.Drawing.Size(49,17);
			this.rd_erros.TabIndex=14;
			this.rd_erros.Text="Erros";
			this.rd_erros.UseVisualStyleBackColor=true;
			// 
			// bt_pesq_blnotas
			// 
			this.bt_pesq_blnotas.Cursor=System.Windows.Forms.Cursors.Hand;
			this.bt_pesq_blnotas.FlatAppearance.MouseDownBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(45)))),((int)(((byte)(54)))),((int)(((byte)(76)))));
			this.bt_pesq_blnotas.FlatAppearance.MouseOverBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(128)))),((int)(((byte)(128)))),((int)(((byte)(255)))));
			this.bt_pesq_blnotas.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.bt_pesq_blnotas.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.bt_pesq_blnotas.ForeColor=System.Drawing.Color.White;
			this.bt_pesq_blnotas.Image=global::MsgApi.Properties.Resources.text_padding_bottom;
			this.bt_pesq_blnotas.ImageAlign=System.Drawing.ContentAlignment.TopLeft;
			this.bt_pesq_blnotas.Location=new System.Drawing.Point(399,59);
			this.bt_pesq_blnotas.Name="bt_pesq_blnotas";
			this.bt_pesq_blnotas.Size=new System.Drawing.Size(135,28);
			this.bt_pesq_blnotas.TabIndex=1;
			this.bt_pesq_blnotas.Text="Pesquisa-NotePad";
			this.bt_pesq_blnotas.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			this.bt_pesq_blnotas.UseVisualStyleBackColor=true;
			this.bt_pesq_blnotas.Visible=false;
			// 
			// bt_pesquisar
			// 
			this.bt_pesquisar.BackgroundImageLayout=System.Windows.Forms.ImageLayout.None;
			this.bt_pesquisar.Cursor=System.Windows.Forms.Cursors.Hand;
			this.bt_pesquisar.FlatAppearance.MouseDownBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(45)))),((int)(((byte)(54)))),((int)(((byte)(76)))));
			this.bt_pesquisar.FlatAppearance.MouseOverBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(128)))),((int)(((byte)(128)))),((int)(((byte)(255)))));
			this.bt_pesquisar.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			this.bt_pesquisar.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.bt_pesquisar.ForeColor=System.Drawing.Color.White;
			this.bt_pesquisar.Image=global::MsgApi.Properties.Resources.Search;
			this.bt_pesquisar.ImageAlign=System.Drawing.ContentAlignment.TopLeft;
			this.bt_pesquisar.Location=new System.Drawing.Point(543,57);
			this.bt_pesquisar.Name="bt_pesquisar";
			this.bt_pesquisar.Size=new System.Drawing.Size(135,30);
			this.bt_pesquisar.TabIndex=0;
			this.bt_pesquisar.Text="PESQUISAR";
			this.bt_pesquisar.TextAlign=System.Drawing.ContentAlignment.BottomRight;
			this.bt_pesquisar.UseVisualStyleBackColor=true;
			this.bt_pesquisar.Click+=new System.EventHandler(this.bt_pesquisar_Click);
			// 
			// dpt_log
			// 
			this.dpt_log.Cursor=System.Windows.Forms.Cursors.Hand;
			this.dpt_log.Format=System.Windows.Forms.DateTimePickerFormat.Short;
			this.dpt_log.Location=new System.Drawing.Point(414,32);
			this.dpt_log.Name="dpt_log";
			this.dpt_log.Size=new System.Drawing.Size(101,20);
			this.dpt_log.TabIndex=9;
			// 
			// Logs
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize=new System.Drawing.Size(713,450);
			this.Controls.Add(this.list_log);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="Logs";
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text="Logs";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ListBox list_log;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tb_log;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton rd_enviados;
		private System.Windows.Forms.RadioButton rd_erros;
		private System.Windows.Forms.Button bt_pesq_blnotas;
		private System.Windows.Forms.Button bt_pesquisar;
		private System.Windows.Forms.DateTimePicker dpt_log;
		private System.Windows.Forms.RadioButton rd_Post;
		private System.Windows.Forms.RadioButton rd_csv;
		private System.Windows.Forms.RadioButton rd_ret;
	}
}
