namespace MsgApi {
 public class Registro : System.Windows.Forms.Form {}
 public class Manutencao : System.Windows.Forms.Form {}
 public class Configuracao : System.Windows.Forms.Form {}
 public class Mensagens : System.Windows.Forms.Form {}
 public class Medicos : System.Windows.Forms.Form {}
 public class Termo : System.Windows.Forms.Form {}
 public partial class Api_consulta { private void InitializeComponent(){} }
}
