/*
 * Shows a modal dialog around a user-details control and sends the edited third-party record to
 * the web service when the dialog closes with OK. Run and Update each create a new form, store it
 * in the shared static field, fill the control, then pass the control's Terceiro to
 * AtualizarTerceiro. Delete works without a form: it cancels a registration and prints a
 * cancellation document on success.
 */
using MicroIO.Forms;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;
using System;
using System.Windows.Forms;

namespace IxleLor.GestaoClientes
{
    public partial class frmUtilizador : FormBase
    {
        /// <summary>
        /// Run and Update set this before any property is used; User, Terceiro and Referencia read
        /// and write this form's control, not the control of the object they are called on.
        /// </summary>
        static frmUtilizador form;
        public frmUtilizador()
        {
            InitializeComponent();
            InitButtons();
        }
        private void InitButtons()
        {
            this.mioBotao2.DialogResult = DialogResult.Cancel;
        }

        #region Form

        /// <summary>
        /// Abrir o form de configuração para gestão de utilizadores 
        /// com o registo passado como argumento.
        /// </summary>
        public static InsertOrUpdateResult Run(Control parent, WSUser user)
        {
            form = new frmUtilizador();
            form.User = user;
            // Any result other than OK returns null, so no web-service call is made when the
            // dialog is cancelled.
            if (form.ShowDialog(parent) != DialogResult.OK) return null;

            return GlobalMB.WebServer.webservice.AtualizarTerceiro(form.Terceiro);
        }

        private void botOK_Click_1(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region --- DB
        /// <summary>
        /// Cancelar o registo do utilizador associado à referência passada como argumento.
        /// </summary>
        public static InsertOrUpdateResult Delete(WSReferencia referencia)
        {
            InsertOrUpdateResult result = GlobalMB.WebServer.webservice.CancelarRegistoUtilizador(referencia);
            // Printing happens only after a successful cancellation, with the user and third party
            // fetched again from the web service.
            if (result.Ok)
                ImprimirDocCancelar.Print(new System.Drawing.Printing.PrinterSettings(), GlobalMB.WebServer.webservice.GetUserBySysID(referencia.SysID, referencia.Processo), referencia, GlobalMB.WebServer.webservice.GetTerceiroByReferencia(referencia), DateTime.Now);

            return result;
        }
        #endregion

        internal static void Update(ref WSReferencia rec, WSUser user)
        {
            form = new frmUtilizador();
            // The user is reloaded by SysID and Processo rather than taken as passed in.
            form.User = GlobalMB.WebServer.webservice.GetUserBySysID(user.SysID, user.Processo);
            form.Referencia = rec;
            if (form.ShowDialog() != DialogResult.OK) return;

            InsertOrUpdateResult result = GlobalMB.WebServer.webservice.AtualizarTerceiro(form.Terceiro);
            // Unlike Run, which returns the result, a failed update here becomes an exception
            // carrying the service's error message.
            if (!result.Ok) throw new Exception(result.ErrorMessage);
        }
        public WSUser User
        {
            get { return form.ucMioUtilizador1.User; }
            set { form.ucMioUtilizador1.User = value; }
        }

        public WSTerceiro Terceiro
        {
            get { return form.ucMioUtilizador1.Terceiro; }
            set { form.ucMioUtilizador1.Terceiro= value; }
        }

        public WSReferencia Referencia
        {
            get { return form.ucMioUtilizador1.Referencia; }
            set { form.ucMioUtilizador1.Referencia= value; }
        }
    }
}
