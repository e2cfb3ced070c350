/*
 * A user control that shows a user, the third party found from a reference, and that reference's
 * Multibanco data, and can reprint a document with a newly issued password. The three public
 * properties cache their objects in private fields and fill them lazily on first read.
 * DefineDataBind binds each text box and date picker to a named property on those objects. The
 * print button fetches a profile and a new password from the web service before printing.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using MicroIO.Forms;
using MicroIO.Multibanco.Interface;
using MicroIO.Multibanco.Interface.p;

namespace IxleLor.GestaoClientes
{
    public partial class ucMioUtilizador : RecordBase
    {
        public ucMioUtilizador()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public WSUser User
        {
            get { return Getuser(); }
            set { Setuser(value); }
        }

        /// <summary>
        /// Returns the cached user. If none was assigned, it creates an empty WSUser once and
        /// caches it, so later reads and bindings share that instance. It returns null in designer
        /// mode.
        /// </summary>
        private WSUser Getuser()
        {
            if (MioEnv.InDesignMode) return null;
            if (_user != null) return _user;
            _user = new WSUser();
            CleanRecord();
            return _user;
        }

        private void Setuser(WSUser value)
        {
            if (MioEnv.InDesignMode) return;
            _user = value;
        }

        [Browsable(false)]
        public WSTerceiro Terceiro
        {
            get { return GetTerceiro(); }
            set { SetTerceiro(value); }
        }

        [Browsable(false)]
        public WSReferencia Referencia
        {
            get { return GetReferencia(); }
            set { SetReferencia(value); }
        }

        /// <summary>
        /// Unlike the user, no default object is created here: if nothing was assigned, this
        /// returns null after calling CleanRecord.
        /// </summary>
        private WSReferencia GetReferencia()
        {
            if (MioEnv.InDesignMode) return null;
            if (_Referencia != null) return _Referencia;
            CleanRecord();
            return _Referencia;
        }

        private void SetReferencia(WSReferencia value)
        {
            if (MioEnv.InDesignMode) return;
            _Referencia = value;
        }

        /// <summary>
        /// On first read, the third party is fetched from the web service using the current
        /// Referencia and then cached. Set Referencia before Terceiro is first read, because a
        /// later change of reference does not refresh the cached value.
        /// </summary>
        private WSTerceiro GetTerceiro()
        {
            if (MioEnv.InDesignMode) return null;
            if (_terceiro != null) return _terceiro;
            _terceiro = GlobalMB.WebServer.webservice.GetTerceiroByReferencia(Referencia);
            CleanRecord();
            return _terceiro;
        }

        private void SetTerceiro(WSTerceiro value)
        {
            if (MioEnv.InDesignMode) return;
            _terceiro = value;
        }

        /// <summary>
        /// Backing caches for the three bound objects. Setters overwrite them directly, and getters
        /// only fill them while they are still null.
        /// </summary>
        private WSUser _user;
        private WSTerceiro _terceiro;
        private WSReferencia _Referencia;

        protected override void CleanRecord()
        {
        }

        /// <summary>
        /// Reading User, Terceiro and Referencia here triggers their lazy creation or web service
        /// lookup, so binding order decides when the remote call happens.
        /// </summary>
        protected override void DefineDataBind()
        {
            base.DefineDataBind();


            tbNome.DataBind(User, "Nome");
            tbProcesso.DataBind(User, "Processo");
            tbCodigo.DataBind(User, "Codigo");

            tbRequerenteCodigo.DataBind(Terceiro,
                                        "Codigo");
            tbRequerenteCodigoPostal.DataBind(Terceiro,
                                              "CodigoPostal");
            tbRequerenteEmail.DataBind(Terceiro,
                                       "Email");
            tbRequerenteLocalidade.DataBind(Terceiro,
                                            "Localidade");
            tbRequerenteMorada.DataBind(Terceiro,
                                        "Morada");
            tbRequerenteNome.DataBind(Terceiro,
                                      "Nome");
            tbRequerentePais.DataBind(Terceiro,
                                      "Pais");
            tbRequerenteTelefone.DataBind(Terceiro,
                                          "Telefone");

            tbNIF.DataBind(Terceiro, "NIF");
            tbBI.DataBind(Terceiro, "BI");
            tbBIArquivo.DataBind(Terceiro, "BIArquivo");
            dpBIEmissao.DataBind(Terceiro, "BIDataEmissao");

            dpInicio.DataBind(Referencia, "DataInicio");
            tbReferencia.DataBind(Referencia, "Referencia");
            tbEntidade.DataBind(Referencia, "Entidade");
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {

            // The profile is requested before the null checks below.
            WSPerfil perfil = GlobalMB.WebServer.webservice.GetPerfilByUser(User);

            if (User != null && Referencia != null && Terceiro != null && perfil!=null)
            {
                    // A fresh password is obtained for the third party, and the returned object is
                    // printed together with the user, reference and profile.
                    WSTerceiro newpass = GlobalMB.WebServer.webservice.GetNewPassword(Terceiro);
                    ImprimirDoc.Print(User, Referencia, newpass,perfil,true);
                
            }
            else
            {
                // Shown when the user, the reference, the third party or the profile is null.
                MsgBox.Go(MsgTipo.Critico, "Não foi possível imprimir documento.", MsgBots.Ok);
            }
        }
    }
}
