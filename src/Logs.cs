/*
 * Searches the application's text log files and shows the matching lines in an owner-drawn list
 * box. The checked radio button picks which file is read. A line matches when it contains the date
 * picker's short-format text and the search box text as plain substrings. Every search ends with a
 * separator and a "Total" line holding the match count. Selecting a row copies it to the
 * clipboard, and DrawItem colours each row from markers in its text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MsgApi {
	public partial class Logs:Form {
		public Logs() {
			InitializeComponent();
		}

		/// <summary>
		/// Paths are built from Environment.CurrentDirectory, so the process working directory
		/// decides which file is opened. An empty search box matches every line, because
		/// Contains("") is true.
		/// </summary>
		private void bt_pesquisar_Click(object sender, EventArgs e) {
			list_log.Items.Clear();
			string pesqData=dpt_log.Text;
			string pesqTexto=tb_log.Text;
			int contador=0;
			if(rd_enviados.Checked) {
				try {
					StreamReader arq;
					string caminhoLog=Environment.CurrentDirectory+"\\log_api.txt";
					arq=File.OpenText(caminhoLog);
					while(!arq.EndOfStream) {
						string linha=arq.ReadLine();
						// Splits on single spaces, so temp[2] is the third space-separated token.
						// A matching line with fewer than three tokens throws, and the catch then
						// shows the read-error box while keeping the rows already added.
						string[] temp=linha.Split(' ');

						if(linha.Contains(pesqData)&& linha.Contains(pesqTexto)) {
							if(temp[2].Contains("true")) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}
						}
						// This check is independent of the one above. A line whose third token
						// contains "true" and that also contains "OK ENVIO WEB" is therefore added
						// and counted twice.
						if(linha.Contains(pesqData)&& linha.Contains(pesqTexto)) {
							if(linha.Contains("OK ENVIO WEB")) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}
						}
					}

					arq.Close();
					list_log.Items.Add("\n\r");
					// Both footer rows lack "true" and "OK ENVIO WEB", so DrawItem paints the star
					// and blank rows red and the "Total" row green.
					list_log.Items.Add("*****************************************************************************************");
					list_log.Items.Add("✔️- Total Pesquisados="+contador+"\n\r");

				} catch(Exception) {
					MessageBox.Show("Erro de Leitura","INFORMAÇÂO",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			} else if(rd_erros.Checked) {
				try {
					StreamReader arq;
					string caminhoLog=Environment.CurrentDirectory+"\\ERROS\\log_erro_msg.txt";
					arq=File.OpenText(caminhoLog);
					while(!arq.EndOfStream) {
						string linha=arq.ReadLine();
						string[] temp=linha.Split(' ');
						if(linha.Contains(pesqData)&& linha.Contains(pesqTexto)) {
							if(temp[2].Contains("false")) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}
						}
						// As in the sent branch, a line matching both "false" in its third token
						// and "ERRO ENVIO WEB" is listed twice.
						if(linha.Contains(pesqData)&& linha.Contains(pesqTexto)) {
							if(linha.Contains("ERRO ENVIO WEB")) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}
						}

					}
					arq.Close();
					list_log.Items.Add("\n\r");
					list_log.Items.Add("*******************************************************************************");
					list_log.Items.Add("✔️- Total Pesquisados="+contador+"\n\r");

				} catch(Exception) {
					MessageBox.Show("Erro de Leitura","INFORMAÇÂO",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			} else if(rd_Post.Checked) {
				try {
					StreamReader arq;
					string caminhoLog=Environment.CurrentDirectory+"\\ERROS\\log_erro_POST.txt";
					arq=File.OpenText(caminhoLog);
					while(!arq.EndOfStream) {
						string linha=arq.ReadLine();
						// POST, CSV and return logs are filtered only by date and text, with no
						// status token check, so no line can cause an index error here.
						if(linha.Contains(pesqData)) {

							if(linha.Contains(pesqTexto)) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}

						}
					}
					arq.Close();
					list_log.Items.Add("\n\r");
					list_log.Items.Add("*******************************************************************************");
					list_log.Items.Add("✔️- Total Pesquisados="+contador+"\n\r");

				} catch(Exception) {
					MessageBox.Show("Erro de Leitura","INFORMAÇÂO",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			} else if(rd_csv.Checked) {
				try {
					StreamReader arq;
					string caminhoLog=Environment.CurrentDirectory+"\\ERROS\\log_Erro_csv.txt";
					arq=File.OpenText(caminhoLog);
					while(!arq.EndOfStream) {
						string linha=arq.ReadLine();
						if(linha.Contains(pesqData)) {
							if(linha.Contains(pesqTexto)) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}
						}
					}
					arq.Close();
					list_log.Items.Add("\n\r");
					list_log.Items.Add("****************************************************************************************");
					list_log.Items.Add("✔️- Total Pesquisados="+contador+"\n\r");
				} catch(Exception) {
					MessageBox.Show("Erro de Leitura","INFORMAÇÂO",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			} else if(rd_ret.Checked) {
				try {
					StreamReader arq;
					string caminhoLog=Environment.CurrentDirectory+"\\retorno.txt";
					arq=File.OpenText(caminhoLog);
					// The column header row is added before the file is read. It holds no colour
					// marker, so it is drawn red.
					list_log.Items.Add("******DATA/HORA*****CELULAR**RESPOSTA*********************************");
					while(!arq.EndOfStream) {
						string linha=arq.ReadLine();
						if(linha.Contains(pesqData)) {
							if(linha.Contains(pesqTexto)) {
								list_log.Items.Add("✔️-"+linha+"\n\r");
								contador++;
							}
						}
					}
					arq.Close();
					list_log.Items.Add("\n\r");
					list_log.Items.Add("*****************************************************************************************");
					list_log.Items.Add("✔️- Total Pesquisados="+contador+"\n\r");
				} catch(Exception) {
					MessageBox.Show("Erro de Leitura","INFORMAÇÂO",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// list_log.Text is the whole selected row, including the "✔️-" prefix and trailing "\n\r".
		/// The empty check matters because Clipboard.SetText throws on an empty string.
		/// </summary>
		private void list_log_SelectedIndexChanged(object sender,EventArgs e) {
			string texto=list_log.GetItemText(list_log.Text);
			if(!string.IsNullOrEmpty(texto)) {
				Clipboard.SetText(texto);
			}
		}

		/// <summary>
		/// e.Index is -1 when the list is empty, so Items[e.Index] throws and the empty catch skips
		/// drawing. The tests run in order: "true" or "OK ENVIO WEB" gives blue before "Total"
		/// gives green.
		/// </summary>
		private void list_log_DrawItem(object sender,DrawItemEventArgs e) {
			//pintar os itens conforme o tipo para leitura.
			try {
				e.DrawBackground();
				string txt=((ListBox)sender).Items[e.Index].ToString();
				Brush brush;
				if(txt.Contains("true")||(txt.Contains("OK ENVIO WEB"))) {
					brush=Brushes.Blue;
				} else if(txt.Contains("Total")) {
					brush=Brushes.Green;
				} else {
					brush=Brushes.Red;
				}
				e.Graphics.DrawString(txt,((ListBox)sender).Font,brush,e.Bounds.X,e.Bounds.Y);
			} catch { }
		}
	}
}
