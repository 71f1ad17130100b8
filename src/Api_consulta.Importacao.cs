/*
 * Logs in to a web service over HTTP, fetches the appointments in a chosen date range and queues
 * WhatsApp-style messages for them in a local database. The click handler first runs a two-step
 * login that reads a session id from each response's final URI, then uses the second id as a
 * JSESSIONID cookie for the search request. Each returned row in an accepted situation has its
 * phone normalised and is packed into a '#'-separated line in the shared list consulta; any other
 * row is shown in listB_erros and appended to a log file. A second pass splits those lines back
 * into fields, builds the message text and stores it through ConDb, whose shared valida flag
 * carries the result of its check calls.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using AutoUpdaterDotNET;
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using Keys = OpenQA.Selenium.Keys;
using System.Net;
using ClosedXML.Excel;
using System.Management; // need to add reference to System.Management.dll
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using WebDriverManager;
using WebDriverManager.Helpers;
using OpenQA.Selenium.Chrome;

namespace MsgApi
{
    public partial class Api_consulta : Form
    {
 
        /// <summary>
        /// The form's message fields msg, msg_final and id_msg, the base address in http and the
        /// company name in Adm.empresa feed into the requests and into the message text.
        /// </summary>
        private async void bt_ini_Click(object sender, EventArgs e)
        {

            // Nothing is fetched or stored until an initial message is chosen.
            if (cb_mensagem.Text == "")
            {
                MessageBox.Show("Escolha: Menssagem INICIAL para poder Proseguir");
                return;
            }
            // Taken once per click, so every log line written in this run carries the same
            // timestamp.
            DateTime dia = DateTime.Now;
            listB_erros.Items.Clear();
            string da = dtp_data_consulta.Text;
            // The picker text must contain at least two '/' separators, or dat[2] throws here,
            // outside any try block.
            string[] dat = da.Split('/');
            string da_fim = dtp_final_consulta.Text;
            string[] dat_fim = da_fim.Split('/');
            // The parts are rejoined with %2F, the URL-encoded '/', because the value is pasted
            // straight into the query string.
            string data = dat[0] + "%2F" + dat[1] + "%2F" + dat[2];
            string data_fim = dat_fim[0] + "%2F" + dat_fim[1] + "%2F" + dat_fim[2];
            // Stays an empty string when login fails, and continua then keeps the loop below from
            // reading it.
            dynamic json = "";


            // By default the search sends situation code 2 and no modality filter; rd_falta swaps
            // in code 16 and a comma-separated modality list, with each comma encoded as %2C.
            string filtro = "2";
            string filtro_modalidade = "";
            if (rd_falta.Checked)
            {
                filtro = "16";
                filtro_modalidade = "5%2C11%2C1%2C4%2C3%2C6%2C7%2C8";
            }
            Boolean continua = true;
            try
            {
                var options = new RestClientOptions(http) { MaxTimeout = -1 };

                var client = new RestClient(options);
                // The first POST goes out with an empty jsessionid, and only the session id found
                // in its response is reused.
                var request = new RestRequest("/Netris-web/j_spring_security_check;jsessionid=", Method.Post);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.AddParameter("j_username", txt_login.Text.Trim());
                request.AddParameter("j_password", txt_senha.Text.Trim());
             
                request.AddParameter("identificadorEmpresa", "default");
                RestResponse response_in = await client.ExecuteAsync(request);
 
                // The final URI, after any redirects, is split on '='. Index 1 is the text between
                // the first and second '='. A URI with no '=' throws, and the catch below reports
                // it as a login error.
                string uri_in = response_in.ResponseUri.ToString();
                string[] cookie_in = uri_in.Split('=');

                // The login is sent again with that session id in the path. The id taken from this
                // second response is the one used as the cookie.
                request = new RestRequest("/Netris-web/j_spring_security_check;jsessionid="+cookie_in[1], Method.Post);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.AddParameter("j_username", txt_login.Text.Trim());
               
                request.AddParameter("j_password", txt_senha.Text.Trim());

                request.AddParameter("identificadorEmpresa", "default");
                RestResponse response_log = await client.ExecuteAsync(request);
                string uri = response_log.ResponseUri.ToString();
                string[] cookie = uri.Split('=');
                // Asks for one page of up to 500 rows from offset 0. The two dates, the modality
                // list and the situation code are the only filters filled in.
                request = new RestRequest("/Netris-web/atendimento/findAllByFilterAjax?sEcho=2&iColumns=9&sColumns=%2C%2C%2C%2C%2C%2C%2C%2C&iDisplayStart=0&iDisplayLength=500&mDataProp_0=function&sSearch_0=&bRegex_0=false&bSearchable_0=true&bSortable_0=false&mDataProp_1=function&sSearch_1=&bRegex_1=false&bSearchable_1=true&bSortable_1=false&mDataProp_2=function&sSearch_2=&bRegex_2=false&bSearchable_2=true&bSortable_2=false&mDataProp_3=function&sSearch_3=&bRegex_3=false&bSearchable_3=true&bSortable_3=false&mDataProp_4=function&sSearch_4=&bRegex_4=false&bSearchable_4=true&bSortable_4=false&mDataProp_5=function&sSearch_5=&bRegex_5=false&bSearchable_5=true&bSortable_5=false&mDataProp_6=function&sSearch_6=&bRegex_6=false&bSearchable_6=true&bSortable_6=false&mDataProp_7=function&sSearch_7=&bRegex_7=false&bSearchable_7=true&bSortable_7=false&mDataProp_8=function&sSearch_8=&bRegex_8=false&bSearchable_8=true&bSortable_8=false&sSearch=&bRegex=false&iSortCol_0=0&sSortDir_0=&iSortingCols=1&filtroDataInicial=" + data + "&filtroDataFinal=" + data_fim + "&filtroFilial=&filtroUsuarioAtendeu=&filtroModalidade=" + filtro_modalidade + "&filtroGuia=&filtroMatricula=&filtroPatId=&filtroConvenio=&filtroPlanoConvenio=&filtroUnidade=&filtroSala=&filtroGrupoSala=&filtroSituacao=" + filtro + "&filtroSituacaoNotIn=&filtroStatusSituacao=&filtroDataNascimento=&filtroCpf=&filtroMedico=&filtroLiberadoAutorizacao=&filtroApOnline=&filtroCadastroProvisorio=&filtroEncaixe=&filtroCancelado=&filtroExecutado=&filtroFaturado=&filtroPossuiPendencia=&filtroSituacaoSmsConfirmado=&filtroSituacaoSmsEnviado=&filtroSituacaoSmsRecebido=&filtroSituacaoSmsRetorno=&filtroEnviadoUra=&filtroAN=&filtroProntoAtendimento=&filtroExameImportado=&filtroProcedimentoAssociado=&filtroAgendamentoStatus=&filtroProcedimentosComplementares=TODOS&filtroUtilizacaoGuia=TODOS&filtroExibirAtendimentoAlerta=TODOS&filtroOrigemAgendamento=&filtroPagamento=&filtroConfirmadoUra=&filtroCanceladoUra=&filtroPaciente=&filtroModeloImpressao=&campoBusca=nomePaciente", Method.Get);
             
                // Trim matters because the segment after '=' is used as it stands for the session
                // cookie.
                request.AddHeader("Cookie","JSESSIONID=" + cookie[1].Trim());
                RestResponse response = await client.ExecuteAsync(request);
   
             
                // Any failure from the three requests or from parsing the JSON lands in the catch
                // below, which shows one login error and skips the whole import.
                json = JsonConvert.DeserializeObject(response.Content);
            }
            catch
            {
                MessageBox.Show("Erro no Sistema de Login ");
                continua = false;
            }
            string cel = "";
            string nome_pac = "";
            // Emptied on each click, so lines queued in an earlier run are not sent again.
            consulta.Clear();
            if (continua)
            { 
            // Each element of aaData is read through dynamic binding. A missing property becomes
            // null, or a binder error inside the per-row try.
            foreach (var atendimento in json.aaData) 
        {
                // A failure on one row shows a message and the loop carries on with the next row.
                try
                {
                    string situacao = atendimento.nomeSituacao;
               
                    // Both situations are accepted whatever radio button is chosen. Rows in any
                    // other situation go to the error list.
                    if (situacao == "A CONFIRMAR" || situacao == "PACIENTE FALTOU") {
                        // The mobile field is preferred; the general phone field is used only when
                        // the mobile is empty or absent.
                        string teste = atendimento.telefoneCelular;
                       
                        if (!string.IsNullOrEmpty(teste))
                        {
                            // Strips every non-digit, so a formatted number with brackets, spaces
                            // and a dash leaves only its digits.
                            cel = Regex.Replace(teste, @"[^0-9]", String.Empty);
                            teste = atendimento.nomePaciente;
                            // Removes every character outside the listed letters, digits and
                            // whitespace, which also keeps '#' out of the name field used as a
                            // separator later.
                            nome_pac = Regex.Replace(teste, @"[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ\s]+?", String.Empty);
                            String medico = atendimento.nomeMedico;
                            // Eleven digits are taken as they are. Ten digits whose third digit is
                            // 9 or 8 get a 9 inserted after the first two digits. For example,
                            // 1198765432 becomes 11 + 9 + 98765432 = 11998765432. Any other length
                            // goes to the error list.
                            if (cel.Length == 11)
                            {
                                // The field order is name, phone, doctor, date, time, procedure,
                                // patient id. The split in the second loop reads them back by
                                // these positions, so both places must change together.
                                consulta.Add(nome_pac.Trim() + "#" + cel.Trim() + "#" + medico.Trim() + "#" + atendimento.dataString + "#" + atendimento.horaInicialString + "#" + atendimento.nomeProcedimento + "#" + atendimento.idPaciente);
                            }
                            else if (cel.Length == 10 && cel.Substring(2,1).Contains("9"))
                            {
                                
                                    string ddd = cel.Substring(0,2);
                                  
                                    string celular = cel.Substring(2);
                                    string num_cel = ddd+"9"+celular;
                                    
                                    consulta.Add(nome_pac.Trim() + "#" + num_cel.Trim() + "#" + medico.Trim() + "#" + atendimento.dataString + "#" + atendimento.horaInicialString + "#" + atendimento.nomeProcedimento + "#" + atendimento.idPaciente);
                                   
                                }
                            else if (cel.Length == 10 && cel.Substring(2, 1).Contains("8"))
                            {

                                string ddd = cel.Substring(0, 2);
                              
                                string celular = cel.Substring(2);
                                string num_cel = ddd + "9" + celular;
                                consulta.Add(nome_pac.Trim() + "#" + num_cel.Trim() + "#" + medico.Trim() + "#" + atendimento.dataString + "#" + atendimento.horaInicialString + "#" + atendimento.nomeProcedimento + "#" + atendimento.idPaciente);
 
                            }
                            else
                            {
                                // The on-screen entry is comma-separated. The file line is
                                // dash-separated and prefixed with the click timestamp.
                                listB_erros.Items.Add(atendimento.dataString + "," + atendimento.horaInicialString + "," + cel + "," + nome_pac + "," + atendimento.nomeMedico);
                                // Appends to ERROS\log_Erro_POST.txt under the current directory.
                                // StreamWriter creates the file but not the folder, so a missing
                                // ERROS folder throws into the per-row catch.
                                using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory + @"\ERROS\log_Erro_POST.txt", true))
                                {
                                    writer.WriteLine("[" + dia.ToString() + "] " + nome_pac + "-" + cel + "-" + atendimento.nomeMedico + "-" + atendimento.nomeSituacao + "-" + atendimento.dataString);
                                }
                            }
                        }
                        else
                        {
                            // Reset so that an empty telefone does not leave the previous row's
                            // number in cel.
                            cel = "";
                            teste = atendimento.telefone;
                            if (!string.IsNullOrEmpty(teste))
                            {
                                cel = Regex.Replace(teste, @"[^0-9]", String.Empty);
                            }
                            teste = atendimento.nomePaciente;
                            nome_pac = Regex.Replace(teste, @"[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ\s]+?", String.Empty);
                            // Same length rules and record layout as the mobile branch above.
                            String medico = atendimento.nomeMedico;
                            if (cel.Length == 11)
                            {
                                consulta.Add(nome_pac.Trim() + "#" + cel.Trim() + "#" + medico.Trim() + "#" + atendimento.dataString + "#" + atendimento.horaInicialString + "#" + atendimento.nomeProcedimento + "#" + atendimento.idPaciente);
                            }
                            else if (cel.Length == 10 && cel.Substring(2, 1).Contains("9"))
                            {
                                string ddd = cel.Substring(0, 2);
                                string celular = cel.Substring(2);
                                string num_cel = ddd + "9" + celular;
                                consulta.Add(nome_pac.Trim() + "#" + num_cel.Trim() + "#" + medico.Trim() + "#" + atendimento.dataString + "#" + atendimento.horaInicialString + "#" + atendimento.nomeProcedimento + "#" + atendimento.idPaciente);
                            }
                            else if (cel.Length == 10 && cel.Substring(2, 1).Contains("8"))
                            {
                                string ddd = cel.Substring(0, 2);
                                string celular = cel.Substring(2);
                                string num_cel = ddd + "9" + celular;
                                consulta.Add(nome_pac.Trim() + "#" + num_cel.Trim() + "#" + medico.Trim() + "#" + atendimento.dataString + "#" + atendimento.horaInicialString + "#" + atendimento.nomeProcedimento + "#" + atendimento.idPaciente);
                            }
                            else
                            {
                                listB_erros.Items.Add(atendimento.dataString + "," + atendimento.horaInicialString + "," + cel + "," + nome_pac + "," + atendimento.nomeMedico);
                                using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory + @"\ERROS\log_Erro_POST.txt", true))
                                {
                                    writer.WriteLine("[" + dia.ToString() + "] " + nome_pac + "-" + cel + "-" + atendimento.nomeMedico + "-" + atendimento.nomeSituacao + "-" + atendimento.dataString);
                                }
                            }
                        }
                    }
                    else
                    {
                        // For rows in any other situation, the phone and name logged are this
                        // row's own.
                        cel = atendimento.telefoneCelular;
                        // The values are written raw here, without the digit and name cleanup used
                        // for accepted rows.
                        nome_pac = atendimento.nomePaciente;
                        listB_erros.Items.Add(atendimento.dataString + "," + atendimento.horaInicialString + "," + cel + "," + nome_pac + "," + atendimento.nomeMedico);
                        using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory + @"\ERROS\log_Erro_POST.txt", true))
                        {
                            writer.WriteLine("[" + dia.ToString() + "] " + nome_pac + "-" + cel + "-" + atendimento.nomeMedico + "-" + atendimento.nomeSituacao + "-" + atendimento.dataString);
                        }
                    }
             
            }
                    catch (Exception err)
                    {
                        // The whole exception, stack trace included, is concatenated into the
                        // message text.
                        MessageBox.Show("Erro Bd:" + err);
                    }
        }
            // Counts only the rows actually passed to ConDb.Add, and that count is what the final
            // message reports.
            int cont = 0;
            for (int indice = 0; indice < consulta.Count; indice++)
            {
                string[] campos = consulta[indice].ToString().Split('#');
                string paciente = campos[0];
                string celular = campos[1];
                // Index 6 is the patient id, shown in the message as the agenda code.
                string codigo = campos[6];
                string medico = campos[2];
                string hora = campos[4];
                string data_cons = campos[3];
                string procedimento = campos[5];
                // Reset before each row so that a previous row's check result cannot suppress this
                // one. Only the confirm mode runs the check that may set it.
                ConDb.valida = false;
                if (rd_confirmar.Checked)
                {
                    ConDb.Validar(celular, medico, data); //verifica se envia a mensagem
                }
                if (!ConDb.valida)
                {
                    string msg_1 = "";
                    // With a company name, the name sits on its own line above the greeting.
                    // Without one, a greeting with slightly different spacing ends the text.
                    if (Adm.empresa != "")
                    {
                        msg_1  = Adm.empresa + "\n";
                        msg_1  = msg_1 + "👨‍⚕️ Olá, *" + paciente + "* ! \n" + msg;
                    }
                    else
                    {
                        msg_1  = "👨‍⚕️ Olá ,*" + paciente + "* !\n" + msg + " \n";
                    }
                    if (rd_confirmar.Checked)
                    {
                       
                        // Only confirm mode adds the appointment date, time and doctor. The two
                        // checkboxes then add the procedure line and the code line.
                        msg_1 = msg_1 + "\n📆. *Data:* " + data_cons + " às " + hora.Trim() + " Horas \n";
                        msg_1 = msg_1 + "🩺 *Médico* " + medico + "\n";
                        
                        if (ckb_procedimento.Checked)
                        {
                            msg_1 = msg_1 + "🖥. *Procedimento:* " + procedimento + " \n";
                        }
                        if (chb_cod_msg.Checked)
                        {
                            msg_1 = msg_1 + "🗒 *Cod.Ag:* " + codigo + " \n";
                        }
                    }


                    
                    // The closing text is appended whenever a closing option is selected in
                    // cb_final_texto.
                    if (cb_final_texto.Text != "")
                    {
                        
                        msg_1 += msg_final;
                    }
                  
                    if (rd_confirmar.Checked)
                    {
                       
                        // dataString is expected as three '/'-separated parts in day, month, year
                        // order. They are reordered to year-month-day for the database.
                        string[] dpr = data_cons.Split('/');
                       
                        string data_consulta = dpr[2]+"-"+dpr[1]+"-"+dpr[0];

                        // The lookup gets the upper-cased doctor name, while Add stores it only
                        // trimmed. When Valida_Consulta returns true, nothing is added and the row
                        // is not counted.
                        bool ok = ConDb.Valida_Consulta(celular, medico.ToUpper(),data_consulta,hora);
                        if(!ok)
                        {
                            ConDb.Add(paciente.Trim(), celular.Trim(), medico.Trim(), msg_1.Trim(), data_consulta.Trim(), hora.Trim(), procedimento.Trim(), codigo.Trim(), id_msg.Trim());
                            cont ++;
                        }
                        // The contact and the doctor are registered even when the appointment
                        // already existed. Each check reports through ConDb.valida, which is read
                        // right after the call.
                        ConDb.valida_agenda(celular);
                        if (!ConDb.valida)
                        {
                            ConDb.Add_Agenda(celular,paciente);
                        }
                        ConDb.Valida_Medico(medico);
                        if (!ConDb.valida)
                        {
                            ConDb.Add_Medico(medico);
                        }
                        
                    }
                    else
                    {
                        DateTime di = DateTime.Now;

                        // In this mode the record is stored under today's date instead of the
                        // appointment date. It is always added and counted, with no duplicate
                        // check.
                        CultureInfo idioma = new CultureInfo("pt-BR");
                        // você pode alterar a mascara
                        string hoje = di.ToString("yyyy-MM-dd", idioma);
                        ConDb.Add(paciente.Trim(), celular.Trim(), medico.Trim(), msg_1.Trim(), hoje, hora.Trim(), procedimento.Trim(), codigo.Trim(), id_msg.Trim());
                        cont ++;
                    }
                }
            }
        
            // Shown even when the login failed, in which case the count is zero.
            MessageBox.Show("Foram carregados "+ cont +" Registros no Banco de Dados");
        }
        }
    }
}
