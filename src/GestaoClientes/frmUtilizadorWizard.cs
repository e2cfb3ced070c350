using MicroIO.Forms;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;
using System;
using System.Windows.Forms;

namespace IxleLor.GestaoClientes
{
    /// <summary>
    /// Assistente de registo de um utilizador para referências MB, através do seu requerente.
    /// </summary>
    public partial class frmUtilizadorWizard : FormBase
    {
        public frmUtilizadorWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registar o utilizador passado como argumento e imprimir o contrato.
        /// Se o utilizador já tem uma referência activa, abre o detalhe dessa referência.
        /// </summary>
        public static WSReferencia Run(Control parent, WSUser user)
        {
            foreach (WSReferencia activa in GlobalMB.WebServer.webservice.GetReferenciaListByEntidade(user.SysID))
            {
                if (activa.Processo != user.Processo || !activa.Activa) continue;

                WSReferencia rec = activa;
                frmUtilizador.Update(ref rec, user);
                return rec;
            }

            WSTerceiro terceiro;
            using (frmUtilizadorWizard form = new frmUtilizadorWizard())
            {
                form.ucMioTerceiro1.User = user;
                if (form.ShowDialog(parent) != DialogResult.OK) return null;
                terceiro = form.ucMioTerceiro1.Terceiro;
            }

            // Sem Username o requerente ainda não tem acesso ao portal MB.
            bool novoTerceiro = String.IsNullOrEmpty(terceiro.Username);
            WSReferencia referencia = GlobalMB.WebServer.webservice.RegistarUtilizador(user, terceiro);
            if (novoTerceiro) terceiro = GlobalMB.WebServer.webservice.GetNewPassword(terceiro);

            ImprimirDoc.Print(user, referencia, terceiro, GlobalMB.WebServer.webservice.GetPerfilByUser(user), novoTerceiro);
            return referencia;
        }

        private void ucMioTerceiro1_OnNextEnabled(bool enabled)
        {
            this.botOK.Enabled = enabled;
        }
    }
}
