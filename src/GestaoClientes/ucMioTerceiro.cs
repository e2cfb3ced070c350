/*
 * A WinForms user control that shows and edits a third party's record: name, mobile phone,
 * address, locality, postal code, country, email, tax number and ID card data, all inside one
 * group box. The User and Terceiro properties load lazily and cache their values. Reading User
 * creates a new WSUser the first time. Reading Terceiro asks the web service for the record that
 * matches that user. DefineDataBind binds each control to a Terceiro property by name. Text
 * changes in the NIF box raise OnNextEnabled, which tells subscribers whether that box holds any
 * text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MicroIO.Forms;

using MicroIO.Multibanco.Interface.p;
using MicroIO.Multibanco.Interface;
using MicroIO.Forms.Common;

namespace IxleLor.GestaoClientes
{
    /// <summary>
    /// Componente MIO para edição de Terceiro
    /// </summary>
    public class ucMioTerceiro : RecordBase
    {

        #region Delegates

        public delegate void EventNextEnabled(bool enabled);
 
        #endregion Delegates

        #region Visual Components

        private MicroIO.Forms.Containers.MioGroupBox gbRequerente;
        private MicroIO.Forms.Common.MioTextBox tbNIF;
        private MicroIO.Forms.Common.MioLabel mioLabel14;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteTelefone;
        private MicroIO.Forms.Common.MioLabel mioLabel13;
        private MicroIO.Forms.Common.MioTextBox tbRequerentePais;
        private MicroIO.Forms.Common.MioLabel mioLabel12;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteCodigoPostal;
        private MicroIO.Forms.Common.MioLabel mioLabel11;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteLocalidade;
        private MicroIO.Forms.Common.MioLabel mioLabel10;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteMorada;
        private MicroIO.Forms.Common.MioLabel mioLabel9;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteCodigo;
        private MioLabel mioLabel4;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteEmail;
        private MioLabel mioLabel5;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteNome;
        private MioLabel mioLabel7;
        private MioTextBox tbBI;
        private MioLabel mioLabel1;
        private MioLabel mioLabel2;
        private MioTextBox tbBIArquivo;
        private MioLabel mioLabel3;
        private MioDateTimePicker dpBIEmissao; 

        #endregion Visual Components

        #region Properties

        /// <summary>
        /// Holds the subscribers added through OnNextEnabled; it is null while there are none.
        /// </summary>
        private EventNextEnabled _onNextEnabled;

        WSUser _user;

        [Browsable(false)]
        public WSUser User
        {
            get { return Getuser(); }
            set { Setuser(value); }
        }

        /// <summary>
        /// Returns null in the designer. Otherwise the first read creates an empty WSUser and
        /// caches it, so every later read returns the same instance.
        /// </summary>
        private WSUser Getuser()
        {
            if (MicroIO.Forms.MioEnv.InDesignMode) return null;

            if (_user != null) return _user;

            _user = new WSUser();
            CleanRecord();

            return _user;
        }

        private void Setuser(WSUser value)
        {
            // In the designer the assignment is ignored, so the cached user is kept.
            if (MicroIO.Forms.MioEnv.InDesignMode) return;
            _user = value;
        }

        WSTerceiro _terceiro;

        [Browsable(false)]
        public WSTerceiro Terceiro
        {
            get { return GetTerceiro(); }
            set { SetTerceiro(value); }
        }

        /// <summary>
        /// Returns null in the designer. On the first read it calls the web service with User,
        /// which itself may create a new WSUser. If the call throws, the exception message is shown
        /// as an alert and _terceiro stays null. A null result is not cached either, so the next
        /// read calls the service again.
        /// </summary>
        private WSTerceiro GetTerceiro()
        {
            if (MicroIO.Forms.MioEnv.InDesignMode) return null;

            if (_terceiro != null) return _terceiro;

            try
            {
                _terceiro = GlobalMB.WebServer.webservice.GetTerceiroByUser(User);
            }
            catch (Exception e)
            {
                MsgBox.Go(MsgTipo.Alerta, e.Message, MsgBots.Ok);
            }
            CleanRecord();

            return _terceiro;
        }

        private void SetTerceiro(WSTerceiro value)
        {
            if (MicroIO.Forms.MioEnv.InDesignMode) return;
            _terceiro = value;
        }
     
        #endregion Properties

        private System.ComponentModel.IContainer components = null;

        public ucMioTerceiro()
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates the picker and sets it
            // disabled. Without this line the issue date could not be edited at run time.
            dpBIEmissao.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbRequerente = new MicroIO.Forms.Containers.MioGroupBox();
            this.dpBIEmissao = new MicroIO.Forms.Common.MioDateTimePicker();
            this.mioLabel2 = new MicroIO.Forms.Common.MioLabel();
            this.tbBIArquivo = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel3 = new MicroIO.Forms.Common.MioLabel();
            this.tbBI = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel1 = new MicroIO.Forms.Common.MioLabel();
            this.tbNIF = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel14 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteTelefone = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel13 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerentePais = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel12 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteCodigoPostal = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel11 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteLocalidade = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel10 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteMorada = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel9 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteCodigo = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel4 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteEmail = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel5 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteNome = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel7 = new MicroIO.Forms.Common.MioLabel();
            this.gbRequerente.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRequerente
            // 
            this.gbRequerente.Controls.Add(this.dpBIEmissao);
            this.gbRequerente.Controls.Add(this.mioLabel2);
            this.gbRequerente.Controls.Add(this.tbBIArquivo);
            this.gbRequerente.Controls.Add(this.mioLabel3);
            this.gbRequerente.Controls.Add(this.tbBI);
            this.gbRequerente.Controls.Add(this.mioLabel1);
            this.gbRequerente.Controls.Add(this.tbNIF);
            this.gbRequerente.Controls.Add(this.mioLabel14);
            this.gbRequerente.Controls.Add(this.tbRequerenteTelefone);
            this.gbRequerente.Controls.Add(this.mioLabel13);
            this.gbRequerente.Controls.Add(this.tbRequerentePais);
            this.gbRequerente.Controls.Add(this.mioLabel12);
            this.gbRequerente.Controls.Add(this.tbRequerenteCodigoPostal);
            this.gbRequerente.Controls.Add(this.mioLabel11);
            this.gbRequerente.Controls.Add(this.tbRequerenteLocalidade);
            this.gbRequerente.Controls.Add(this.mioLabel10);
            this.gbRequerente.Controls.Add(this.tbRequerenteMorada);
            this.gbRequerente.Controls.Add(this.mioLabel9);
            this.gbRequerente.Controls.Add(this.tbRequerenteCodigo);
            this.gbRequerente.Controls.Add(this.mioLabel4);
            this.gbRequerente.Controls.Add(this.tbRequerenteEmail);
            this.gbRequerente.Controls.Add(this.mioLabel5);
            this.gbRequerente.Controls.Add(this.tbRequerenteNome);
            this.gbRequerente.Controls.Add(this.mioLabel7);
            this.gbRequerente.DoNotTranslate = false;
            this.gbRequerente.Location = new System.Drawing.Point(3, 3);
            this.gbRequerente.Name = "gbRequerente";
            this.gbRequerente.Size = new System.Drawing.Size(436, 205);
            this.gbRequerente.TabIndex = 14;
            this.gbRequerente.TabStop = false;
            this.gbRequerente.Text = "Requerente";
            // 
            // dpBIEmissao
            // 
            this.dpBIEmissao.CustomFormat = "dd-MM-yyyy";
            this.dpBIEmissao.Enabled = false;
            this.dpBIEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpBIEmissao.Location = new System.Drawing.Point(327, 177);
            this.dpBIEmissao.Name = "dpBIEmissao";
            this.dpBIEmissao.Size = new System.Drawing.Size(99, 20);
            this.dpBIEmissao.TabIndex = 11;
            this.dpBIEmissao.ValueChanged += new System.EventHandler(this.dpBIEmissao_ValueChanged);
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(233, 180);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(84, 13);
            this.mioLabel2.TabIndex = 23;
            this.mioLabel2.Text = "Data emissão BI";
            // 
            // tbBIArquivo
            // 
            this.tbBIArquivo.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbBIArquivo.HasSearchDelay = false;
            this.tbBIArquivo.HourFormat = "";
            this.tbBIArquivo.Location = new System.Drawing.Point(82, 177);
            this.tbBIArquivo.Name = "tbBIArquivo";
            this.tbBIArquivo.ReadOnly = true;
            this.tbBIArquivo.Size = new System.Drawing.Size(129, 20);
            this.tbBIArquivo.TabIndex = 10;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(10, 180);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(56, 13);
            this.mioLabel3.TabIndex = 21;
            this.mioLabel3.Text = "Arquivo BI";
            // 
            // tbBI
            // 
            this.tbBI.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbBI.HasSearchDelay = false;
            this.tbBI.HourFormat = "";
            this.tbBI.Location = new System.Drawing.Point(279, 151);
            this.tbBI.Name = "tbBI";
            this.tbBI.ReadOnly = true;
            this.tbBI.Size = new System.Drawing.Size(147, 20);
            this.tbBI.TabIndex = 9;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(231, 154);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(17, 13);
            this.mioLabel1.TabIndex = 17;
            this.mioLabel1.Text = "BI";
            // 
            // tbNIF
            // 
            this.tbNIF.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbNIF.HasSearchDelay = false;
            this.tbNIF.HourFormat = "";
            this.tbNIF.Location = new System.Drawing.Point(82, 151);
            this.tbNIF.Name = "tbNIF";
            this.tbNIF.ReadOnly = true;
            this.tbNIF.Size = new System.Drawing.Size(129, 20);
            this.tbNIF.TabIndex = 8;
            this.tbNIF.TextChanged += new System.EventHandler(this.tbNIF_TextChanged);
            // 
            // mioLabel14
            // 
            this.mioLabel14.AutoEllipsis = true;
            this.mioLabel14.AutoSize = true;
            this.mioLabel14.DoNotTranslate = false;
            this.mioLabel14.IsTranslated = false;
            this.mioLabel14.Location = new System.Drawing.Point(8, 154);
            this.mioLabel14.Name = "mioLabel14";
            this.mioLabel14.Size = new System.Drawing.Size(24, 13);
            this.mioLabel14.TabIndex = 15;
            this.mioLabel14.Text = "NIF";
            // 
            // tbRequerenteTelefone
            // 
            this.tbRequerenteTelefone.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteTelefone.HasSearchDelay = false;
            this.tbRequerenteTelefone.HourFormat = "";
            this.tbRequerenteTelefone.Location = new System.Drawing.Point(82, 46);
            this.tbRequerenteTelefone.MaxLength = 9;
            this.tbRequerenteTelefone.Name = "tbRequerenteTelefone";
            this.tbRequerenteTelefone.Size = new System.Drawing.Size(147, 20);
            this.tbRequerenteTelefone.TabIndex = 1;
            // 
            // mioLabel13
            // 
            this.mioLabel13.AutoEllipsis = true;
            this.mioLabel13.AutoSize = true;
            this.mioLabel13.DoNotTranslate = false;
            this.mioLabel13.IsTranslated = false;
            this.mioLabel13.Location = new System.Drawing.Point(13, 49);
            this.mioLabel13.Name = "mioLabel13";
            this.mioLabel13.Size = new System.Drawing.Size(56, 13);
            this.mioLabel13.TabIndex = 13;
            this.mioLabel13.Text = "Telemovel";
            // 
            // tbRequerentePais
            // 
            this.tbRequerentePais.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerentePais.HasSearchDelay = false;
            this.tbRequerentePais.HourFormat = "";
            this.tbRequerentePais.Location = new System.Drawing.Point(82, 125);
            this.tbRequerentePais.Name = "tbRequerentePais";
            this.tbRequerentePais.Size = new System.Drawing.Size(129, 20);
            this.tbRequerentePais.TabIndex = 6;
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.AutoSize = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(8, 128);
            this.mioLabel12.Name = "mioLabel12";
            this.mioLabel12.Size = new System.Drawing.Size(29, 13);
            this.mioLabel12.TabIndex = 11;
            this.mioLabel12.Text = "País";
            // 
            // tbRequerenteCodigoPostal
            // 
            this.tbRequerenteCodigoPostal.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteCodigoPostal.HasSearchDelay = false;
            this.tbRequerenteCodigoPostal.HourFormat = "";
            this.tbRequerenteCodigoPostal.Location = new System.Drawing.Point(303, 98);
            this.tbRequerenteCodigoPostal.Name = "tbRequerenteCodigoPostal";
            this.tbRequerenteCodigoPostal.Size = new System.Drawing.Size(123, 20);
            this.tbRequerenteCodigoPostal.TabIndex = 5;
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(225, 101);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(72, 13);
            this.mioLabel11.TabIndex = 9;
            this.mioLabel11.Text = "Código Postal";
            // 
            // tbRequerenteLocalidade
            // 
            this.tbRequerenteLocalidade.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteLocalidade.HasSearchDelay = false;
            this.tbRequerenteLocalidade.HourFormat = "";
            this.tbRequerenteLocalidade.Location = new System.Drawing.Point(82, 98);
            this.tbRequerenteLocalidade.Name = "tbRequerenteLocalidade";
            this.tbRequerenteLocalidade.Size = new System.Drawing.Size(137, 20);
            this.tbRequerenteLocalidade.TabIndex = 4;
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.AutoSize = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(10, 101);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(59, 13);
            this.mioLabel10.TabIndex = 7;
            this.mioLabel10.Text = "Localidade";
            // 
            // tbRequerenteMorada
            // 
            this.tbRequerenteMorada.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteMorada.HasSearchDelay = false;
            this.tbRequerenteMorada.HourFormat = "";
            this.tbRequerenteMorada.Location = new System.Drawing.Point(82, 72);
            this.tbRequerenteMorada.Name = "tbRequerenteMorada";
            this.tbRequerenteMorada.Size = new System.Drawing.Size(344, 20);
            this.tbRequerenteMorada.TabIndex = 3;
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.AutoSize = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(10, 75);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(43, 13);
            this.mioLabel9.TabIndex = 5;
            this.mioLabel9.Text = "Morada";
            // 
            // tbRequerenteCodigo
            // 
            this.tbRequerenteCodigo.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteCodigo.HasSearchDelay = false;
            this.tbRequerenteCodigo.HourFormat = "";
            this.tbRequerenteCodigo.Location = new System.Drawing.Point(279, 46);
            this.tbRequerenteCodigo.Name = "tbRequerenteCodigo";
            this.tbRequerenteCodigo.Size = new System.Drawing.Size(147, 20);
            this.tbRequerenteCodigo.TabIndex = 2;
            this.tbRequerenteCodigo.Visible = false;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(233, 49);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(40, 13);
            this.mioLabel4.TabIndex = 4;
            this.mioLabel4.Text = "Código";
            this.mioLabel4.Visible = false;
            // 
            // tbRequerenteEmail
            // 
            this.tbRequerenteEmail.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteEmail.HasSearchDelay = false;
            this.tbRequerenteEmail.HourFormat = "";
            this.tbRequerenteEmail.Location = new System.Drawing.Point(279, 125);
            this.tbRequerenteEmail.MaxLength = 0;
            this.tbRequerenteEmail.Name = "tbRequerenteEmail";
            this.tbRequerenteEmail.Size = new System.Drawing.Size(147, 20);
            this.tbRequerenteEmail.TabIndex = 7;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(231, 128);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(32, 13);
            this.mioLabel5.TabIndex = 2;
            this.mioLabel5.Text = "Email";
            // 
            // tbRequerenteNome
            // 
            this.tbRequerenteNome.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteNome.HasSearchDelay = false;
            this.tbRequerenteNome.HourFormat = "";
            this.tbRequerenteNome.Location = new System.Drawing.Point(82, 20);
            this.tbRequerenteNome.Name = "tbRequerenteNome";
            this.tbRequerenteNome.ReadOnly = true;
            this.tbRequerenteNome.Size = new System.Drawing.Size(344, 20);
            this.tbRequerenteNome.TabIndex = 0;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(10, 23);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(35, 13);
            this.mioLabel7.TabIndex = 0;
            this.mioLabel7.Text = "Nome";
            // 
            // ucMioTerceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbRequerente);
            this.Name = "ucMioTerceiro";
            this.Size = new System.Drawing.Size(443, 214);
            this.gbRequerente.ResumeLayout(false);
            this.gbRequerente.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Methods

        /// <summary>
        /// The two getters call this after loading a value; here it has no body.
        /// </summary>
        protected override void CleanRecord()
        {
          
        }

        /// <summary>
        /// Reading Terceiro here may trigger the web service call. If that still leaves null, a new
        /// record is created with today's date and time as its ID issue date. Each binding names
        /// its WSTerceiro property as a string, so renaming a property breaks its binding.
        /// </summary>
        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            if (Terceiro == null)
            {
                Terceiro = new WSTerceiro();
                Terceiro.BIDataEmissao = DateTime.Now;
            }

            tbRequerenteCodigo.DataBind(Terceiro, "Codigo");
            tbRequerenteCodigoPostal.DataBind(Terceiro, "CodigoPostal");
            tbRequerenteEmail.DataBind(Terceiro, "Email");
            tbRequerenteLocalidade.DataBind(Terceiro, "Localidade");
            tbRequerenteMorada.DataBind(Terceiro, "Morada");
            tbRequerenteNome.DataBind(Terceiro, "Nome");
            tbRequerentePais.DataBind(Terceiro, "Pais");
            tbRequerenteTelefone.DataBind(Terceiro, "Telefone");
            tbNIF.DataBind(Terceiro, "NIF");
            tbBI.DataBind(Terceiro, "BI");
            tbBIArquivo.DataBind(Terceiro, "BIArquivo");
            dpBIEmissao.DataBind(Terceiro, "BIDataEmissao");

        }

        #endregion Methods

        #region EventHandlers

        /// <summary>
        /// Only null or empty text disables; whitespace such as " " counts as text and raises true.
        /// </summary>
        private void tbNIF_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tbNIF.Text))
                RaiseNextEnabled(false);
            else
                RaiseNextEnabled(true);
        }

        /// <summary>
        /// Binding again reuses the cached Terceiro, so the service is called only while Terceiro
        /// is still null.
        /// </summary>
        public void RefreshBind()
        {
            DefineDataBind();
        }

        public event EventNextEnabled OnNextEnabled
        {
            add { _onNextEnabled += value; }
            remove { _onNextEnabled -= value; }
        }

        /// <summary>
        /// Runs the subscribers synchronously on the calling thread, then returns false whether or
        /// not any were invoked.
        /// </summary>
        protected bool RaiseNextEnabled(bool enabled)
        {
            if (_onNextEnabled != null)
                _onNextEnabled(enabled);
            return false;
        }
  
        #endregion EventHandlers

        private void dpBIEmissao_ValueChanged(object sender, EventArgs e)
        {

        }

    }
}
