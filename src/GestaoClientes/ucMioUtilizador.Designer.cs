namespace IxleLor.GestaoClientes
{
    partial class ucMioUtilizador
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMioUtilizador));
            this.mioGroupBox1 = new MicroIO.Forms.Containers.MioGroupBox();
            this.tbCodigo = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel25 = new MicroIO.Forms.Common.MioLabel();
            this.tbProcesso = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel30 = new MicroIO.Forms.Common.MioLabel();
            this.tbNome = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel1 = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel6 = new MicroIO.Forms.Common.MioLabel();
            this.tbReferencia = new MicroIO.Forms.Common.MioTextBox();
            this.dpInicio = new MicroIO.Forms.Common.MioDateTimePicker();
            this.mioLabel8 = new MicroIO.Forms.Common.MioLabel();
            this.mioGroupBox2 = new MicroIO.Forms.Containers.MioGroupBox();
            this.btImprimir = new MicroIO.Forms.Common.MioBotao();
            this.mioLabel3 = new MicroIO.Forms.Common.MioLabel();
            this.tbEntidade = new MicroIO.Forms.Common.MioTextBox();
            this.mioGroupBox3 = new MicroIO.Forms.Containers.MioGroupBox();
            this.mioLabel19 = new MicroIO.Forms.Common.MioLabel();
            this.dpBIEmissao = new MicroIO.Forms.Common.MioDateTimePicker();
            this.mioLabel17 = new MicroIO.Forms.Common.MioLabel();
            this.tbBIArquivo = new MicroIO.Forms.Common.MioTextBox();
            this.tbBI = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel18 = new MicroIO.Forms.Common.MioLabel();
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
            this.tbRequerenteEmail = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel5 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteNome = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel7 = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel4 = new MicroIO.Forms.Common.MioLabel();
            this.tbRequerenteCodigo = new MicroIO.Forms.Common.MioTextBox();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.mioGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.tbCodigo);
            this.mioGroupBox1.Controls.Add(this.mioLabel25);
            this.mioGroupBox1.Controls.Add(this.tbProcesso);
            this.mioGroupBox1.Controls.Add(this.mioLabel30);
            this.mioGroupBox1.Controls.Add(this.tbNome);
            this.mioGroupBox1.Controls.Add(this.mioLabel1);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Enabled = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(5, 12);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(436, 80);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Utilizador";
            // 
            // tbCodigo
            // 
            this.tbCodigo.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbCodigo.HasSearchDelay = false;
            this.tbCodigo.HourFormat = "";
            this.tbCodigo.Location = new System.Drawing.Point(279, 46);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.ReadOnly = true;
            this.tbCodigo.Size = new System.Drawing.Size(147, 20);
            this.tbCodigo.TabIndex = 3;
            this.tbCodigo.Visible = false;
            // 
            // mioLabel25
            // 
            this.mioLabel25.AutoEllipsis = true;
            this.mioLabel25.AutoSize = true;
            this.mioLabel25.DoNotTranslate = false;
            this.mioLabel25.IsTranslated = false;
            this.mioLabel25.Location = new System.Drawing.Point(233, 49);
            this.mioLabel25.Name = "mioLabel25";
            this.mioLabel25.Size = new System.Drawing.Size(40, 13);
            this.mioLabel25.TabIndex = 4;
            this.mioLabel25.Text = "Código";
            this.mioLabel25.Visible = false;
            // 
            // tbProcesso
            // 
            this.tbProcesso.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.tbProcesso.HasSearchDelay = false;
            this.tbProcesso.HourFormat = "";
            this.tbProcesso.Location = new System.Drawing.Point(82, 46);
            this.tbProcesso.MaxLength = 9;
            this.tbProcesso.Name = "tbProcesso";
            this.tbProcesso.ReadOnly = true;
            this.tbProcesso.Size = new System.Drawing.Size(131, 20);
            this.tbProcesso.TabIndex = 2;
            this.tbProcesso.Text = "0";
            this.tbProcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel30
            // 
            this.mioLabel30.AutoEllipsis = true;
            this.mioLabel30.AutoSize = true;
            this.mioLabel30.DoNotTranslate = false;
            this.mioLabel30.IsTranslated = false;
            this.mioLabel30.Location = new System.Drawing.Point(10, 49);
            this.mioLabel30.Name = "mioLabel30";
            this.mioLabel30.Size = new System.Drawing.Size(66, 13);
            this.mioLabel30.TabIndex = 2;
            this.mioLabel30.Text = "Nº Processo";
            // 
            // tbNome
            // 
            this.tbNome.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "";
            this.tbNome.Location = new System.Drawing.Point(82, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.ReadOnly = true;
            this.tbNome.Size = new System.Drawing.Size(344, 20);
            this.tbNome.TabIndex = 1;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(10, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(35, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Nome";
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(16, 78);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(59, 13);
            this.mioLabel6.TabIndex = 5;
            this.mioLabel6.Text = "Referência";
            // 
            // tbReferencia
            // 
            this.tbReferencia.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbReferencia.Enabled = false;
            this.tbReferencia.HasSearchDelay = false;
            this.tbReferencia.HourFormat = "";
            this.tbReferencia.Location = new System.Drawing.Point(141, 75);
            this.tbReferencia.MaxLength = 9;
            this.tbReferencia.Name = "tbReferencia";
            this.tbReferencia.ReadOnly = true;
            this.tbReferencia.Size = new System.Drawing.Size(98, 20);
            this.tbReferencia.TabIndex = 6;
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy";
            this.dpInicio.Enabled = false;
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(141, 14);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(99, 20);
            this.dpInicio.TabIndex = 7;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(16, 20);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(97, 13);
            this.mioLabel8.TabIndex = 8;
            this.mioLabel8.Text = "Data de Contracto:";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.btImprimir);
            this.mioGroupBox2.Controls.Add(this.mioLabel3);
            this.mioGroupBox2.Controls.Add(this.tbEntidade);
            this.mioGroupBox2.Controls.Add(this.dpInicio);
            this.mioGroupBox2.Controls.Add(this.mioLabel8);
            this.mioGroupBox2.Controls.Add(this.mioLabel6);
            this.mioGroupBox2.Controls.Add(this.tbReferencia);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(5, 313);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(436, 107);
            this.mioGroupBox2.TabIndex = 11;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Multibanco";
            // 
            // btImprimir
            // 
            this.btImprimir.CommandKey = "";
            this.btImprimir.DefaultButton = false;
            this.btImprimir.Enabled2 = true;
            this.btImprimir.Formato = MicroIO.Forms.Common.MioBotao.Formatos.Normal;
            this.btImprimir.Icone = ((System.Drawing.Icon)(resources.GetObject("btImprimir.Icone")));
            this.btImprimir.IconKey = null;
            this.btImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btImprimir.Image")));
            this.btImprimir.IsTranslated = false;
            this.btImprimir.Location = new System.Drawing.Point(279, 41);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.ShortcutText = "";
            this.btImprimir.ShowShortcut = false;
            this.btImprimir.Size = new System.Drawing.Size(115, 31);
            this.btImprimir.TabIndex = 26;
            this.btImprimir.Text = "Re-Imprimir";
            this.btImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btImprimir.Tipo = MicroIO.Forms.Common.MioBotao.Tipos.Normal;
            this.btImprimir.UseVisualStyleBackColor = true;
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(16, 50);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(49, 13);
            this.mioLabel3.TabIndex = 11;
            this.mioLabel3.Text = "Entidade";
            // 
            // tbEntidade
            // 
            this.tbEntidade.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbEntidade.Enabled = false;
            this.tbEntidade.HasSearchDelay = false;
            this.tbEntidade.HourFormat = "";
            this.tbEntidade.Location = new System.Drawing.Point(141, 44);
            this.tbEntidade.MaxLength = 9;
            this.tbEntidade.Name = "tbEntidade";
            this.tbEntidade.ReadOnly = true;
            this.tbEntidade.Size = new System.Drawing.Size(98, 20);
            this.tbEntidade.TabIndex = 12;
            // 
            // mioGroupBox3
            // 
            this.mioGroupBox3.Controls.Add(this.mioLabel19);
            this.mioGroupBox3.Controls.Add(this.dpBIEmissao);
            this.mioGroupBox3.Controls.Add(this.mioLabel17);
            this.mioGroupBox3.Controls.Add(this.tbBIArquivo);
            this.mioGroupBox3.Controls.Add(this.tbBI);
            this.mioGroupBox3.Controls.Add(this.mioLabel18);
            this.mioGroupBox3.Controls.Add(this.tbNIF);
            this.mioGroupBox3.Controls.Add(this.mioLabel14);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteTelefone);
            this.mioGroupBox3.Controls.Add(this.mioLabel13);
            this.mioGroupBox3.Controls.Add(this.tbRequerentePais);
            this.mioGroupBox3.Controls.Add(this.mioLabel12);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteCodigoPostal);
            this.mioGroupBox3.Controls.Add(this.mioLabel11);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteLocalidade);
            this.mioGroupBox3.Controls.Add(this.mioLabel10);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteMorada);
            this.mioGroupBox3.Controls.Add(this.mioLabel9);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteCodigo);
            this.mioGroupBox3.Controls.Add(this.mioLabel4);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteEmail);
            this.mioGroupBox3.Controls.Add(this.mioLabel5);
            this.mioGroupBox3.Controls.Add(this.tbRequerenteNome);
            this.mioGroupBox3.Controls.Add(this.mioLabel7);
            this.mioGroupBox3.DoNotTranslate = false;
            this.mioGroupBox3.Location = new System.Drawing.Point(5, 98);
            this.mioGroupBox3.Name = "mioGroupBox3";
            this.mioGroupBox3.Size = new System.Drawing.Size(436, 209);
            this.mioGroupBox3.TabIndex = 12;
            this.mioGroupBox3.TabStop = false;
            this.mioGroupBox3.Text = "Requerente";
            // 
            // mioLabel19
            // 
            this.mioLabel19.AutoEllipsis = true;
            this.mioLabel19.AutoSize = true;
            this.mioLabel19.DoNotTranslate = false;
            this.mioLabel19.IsTranslated = false;
            this.mioLabel19.Location = new System.Drawing.Point(10, 181);
            this.mioLabel19.Name = "mioLabel19";
            this.mioLabel19.Size = new System.Drawing.Size(56, 13);
            this.mioLabel19.TabIndex = 30;
            this.mioLabel19.Text = "BI Arquivo";
            // 
            // dpBIEmissao
            // 
            this.dpBIEmissao.CustomFormat = "dd-MM-yyyy";
            this.dpBIEmissao.Enabled = false;
            this.dpBIEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpBIEmissao.Location = new System.Drawing.Point(327, 178);
            this.dpBIEmissao.Name = "dpBIEmissao";
            this.dpBIEmissao.Size = new System.Drawing.Size(99, 20);
            this.dpBIEmissao.TabIndex = 29;
            // 
            // mioLabel17
            // 
            this.mioLabel17.AutoEllipsis = true;
            this.mioLabel17.AutoSize = true;
            this.mioLabel17.DoNotTranslate = false;
            this.mioLabel17.IsTranslated = false;
            this.mioLabel17.Location = new System.Drawing.Point(223, 181);
            this.mioLabel17.Name = "mioLabel17";
            this.mioLabel17.Size = new System.Drawing.Size(84, 13);
            this.mioLabel17.TabIndex = 28;
            this.mioLabel17.Text = "Data emissão BI";
            // 
            // tbBIArquivo
            // 
            this.tbBIArquivo.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbBIArquivo.Enabled = false;
            this.tbBIArquivo.HasSearchDelay = false;
            this.tbBIArquivo.HourFormat = "";
            this.tbBIArquivo.Location = new System.Drawing.Point(82, 178);
            this.tbBIArquivo.Name = "tbBIArquivo";
            this.tbBIArquivo.Size = new System.Drawing.Size(129, 20);
            this.tbBIArquivo.TabIndex = 27;
            // 
            // tbBI
            // 
            this.tbBI.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbBI.Enabled = false;
            this.tbBI.HasSearchDelay = false;
            this.tbBI.HourFormat = "";
            this.tbBI.Location = new System.Drawing.Point(279, 152);
            this.tbBI.Name = "tbBI";
            this.tbBI.Size = new System.Drawing.Size(147, 20);
            this.tbBI.TabIndex = 26;
            // 
            // mioLabel18
            // 
            this.mioLabel18.AutoEllipsis = true;
            this.mioLabel18.AutoSize = true;
            this.mioLabel18.DoNotTranslate = false;
            this.mioLabel18.IsTranslated = false;
            this.mioLabel18.Location = new System.Drawing.Point(223, 155);
            this.mioLabel18.Name = "mioLabel18";
            this.mioLabel18.Size = new System.Drawing.Size(17, 13);
            this.mioLabel18.TabIndex = 25;
            this.mioLabel18.Text = "BI";
            // 
            // tbNIF
            // 
            this.tbNIF.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbNIF.Enabled = false;
            this.tbNIF.HasSearchDelay = false;
            this.tbNIF.HourFormat = "";
            this.tbNIF.Location = new System.Drawing.Point(82, 152);
            this.tbNIF.Name = "tbNIF";
            this.tbNIF.Size = new System.Drawing.Size(129, 20);
            this.tbNIF.TabIndex = 16;
            // 
            // mioLabel14
            // 
            this.mioLabel14.AutoEllipsis = true;
            this.mioLabel14.AutoSize = true;
            this.mioLabel14.DoNotTranslate = false;
            this.mioLabel14.IsTranslated = false;
            this.mioLabel14.Location = new System.Drawing.Point(10, 155);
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
            this.tbRequerenteTelefone.TabIndex = 14;
            // 
            // mioLabel13
            // 
            this.mioLabel13.AutoEllipsis = true;
            this.mioLabel13.AutoSize = true;
            this.mioLabel13.DoNotTranslate = false;
            this.mioLabel13.IsTranslated = false;
            this.mioLabel13.Location = new System.Drawing.Point(10, 49);
            this.mioLabel13.Name = "mioLabel13";
            this.mioLabel13.Size = new System.Drawing.Size(49, 13);
            this.mioLabel13.TabIndex = 13;
            this.mioLabel13.Text = "Telefone";
            // 
            // tbRequerentePais
            // 
            this.tbRequerentePais.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerentePais.HasSearchDelay = false;
            this.tbRequerentePais.HourFormat = "";
            this.tbRequerentePais.Location = new System.Drawing.Point(82, 124);
            this.tbRequerentePais.Name = "tbRequerentePais";
            this.tbRequerentePais.Size = new System.Drawing.Size(129, 20);
            this.tbRequerentePais.TabIndex = 12;
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.AutoSize = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(10, 127);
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
            this.tbRequerenteCodigoPostal.Location = new System.Drawing.Point(295, 98);
            this.tbRequerenteCodigoPostal.Name = "tbRequerenteCodigoPostal";
            this.tbRequerenteCodigoPostal.Size = new System.Drawing.Size(131, 20);
            this.tbRequerenteCodigoPostal.TabIndex = 10;
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(223, 101);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(61, 13);
            this.mioLabel11.TabIndex = 9;
            this.mioLabel11.Text = "Cód. Postal";
            // 
            // tbRequerenteLocalidade
            // 
            this.tbRequerenteLocalidade.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteLocalidade.HasSearchDelay = false;
            this.tbRequerenteLocalidade.HourFormat = "";
            this.tbRequerenteLocalidade.Location = new System.Drawing.Point(82, 98);
            this.tbRequerenteLocalidade.Name = "tbRequerenteLocalidade";
            this.tbRequerenteLocalidade.Size = new System.Drawing.Size(135, 20);
            this.tbRequerenteLocalidade.TabIndex = 8;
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
            this.tbRequerenteMorada.TabIndex = 6;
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
            // tbRequerenteEmail
            // 
            this.tbRequerenteEmail.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteEmail.HasSearchDelay = false;
            this.tbRequerenteEmail.HourFormat = "";
            this.tbRequerenteEmail.Location = new System.Drawing.Point(279, 124);
            this.tbRequerenteEmail.MaxLength = 0;
            this.tbRequerenteEmail.Name = "tbRequerenteEmail";
            this.tbRequerenteEmail.Size = new System.Drawing.Size(147, 20);
            this.tbRequerenteEmail.TabIndex = 2;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(223, 127);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(32, 13);
            this.mioLabel5.TabIndex = 2;
            this.mioLabel5.Text = "Email";
            // 
            // tbRequerenteNome
            // 
            this.tbRequerenteNome.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteNome.Enabled = false;
            this.tbRequerenteNome.HasSearchDelay = false;
            this.tbRequerenteNome.HourFormat = "";
            this.tbRequerenteNome.Location = new System.Drawing.Point(82, 20);
            this.tbRequerenteNome.Name = "tbRequerenteNome";
            this.tbRequerenteNome.Size = new System.Drawing.Size(344, 20);
            this.tbRequerenteNome.TabIndex = 1;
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
            // tbRequerenteCodigo
            // 
            this.tbRequerenteCodigo.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbRequerenteCodigo.HasSearchDelay = false;
            this.tbRequerenteCodigo.HourFormat = "";
            this.tbRequerenteCodigo.Location = new System.Drawing.Point(279, 46);
            this.tbRequerenteCodigo.Name = "tbRequerenteCodigo";
            this.tbRequerenteCodigo.Size = new System.Drawing.Size(147, 20);
            this.tbRequerenteCodigo.TabIndex = 3;
            this.tbRequerenteCodigo.Visible = false;
            // 
            // ucMioUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox3);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "ucMioUtilizador";
            this.Size = new System.Drawing.Size(450, 430);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.mioGroupBox3.ResumeLayout(false);
            this.mioGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private MicroIO.Forms.Containers.MioGroupBox mioGroupBox1;
        private MicroIO.Forms.Common.MioTextBox tbReferencia;
        private MicroIO.Forms.Common.MioLabel mioLabel6;
        private MicroIO.Forms.Common.MioTextBox tbCodigo;
        private MicroIO.Forms.Common.MioLabel mioLabel25;
        private MicroIO.Forms.Common.MioTextBox tbProcesso;
        private MicroIO.Forms.Common.MioLabel mioLabel30;
        private MicroIO.Forms.Common.MioTextBox tbNome;
        private MicroIO.Forms.Common.MioLabel mioLabel1;
        private MicroIO.Forms.Common.MioDateTimePicker dpInicio;
        private MicroIO.Forms.Common.MioLabel mioLabel8;
        private MicroIO.Forms.Containers.MioGroupBox mioGroupBox2;
        private MicroIO.Forms.Common.MioLabel mioLabel3;
        private MicroIO.Forms.Common.MioTextBox tbEntidade;
        private MicroIO.Forms.Containers.MioGroupBox mioGroupBox3;
        private MicroIO.Forms.Common.MioTextBox tbRequerentePais;
        private MicroIO.Forms.Common.MioLabel mioLabel12;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteCodigoPostal;
        private MicroIO.Forms.Common.MioLabel mioLabel11;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteLocalidade;
        private MicroIO.Forms.Common.MioLabel mioLabel10;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteMorada;
        private MicroIO.Forms.Common.MioLabel mioLabel9;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteEmail;
        private MicroIO.Forms.Common.MioLabel mioLabel5;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteNome;
        private MicroIO.Forms.Common.MioLabel mioLabel7;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteTelefone;
        private MicroIO.Forms.Common.MioLabel mioLabel13;
        private MicroIO.Forms.Common.MioTextBox tbNIF;
        private MicroIO.Forms.Common.MioLabel mioLabel14;
        private MicroIO.Forms.Common.MioDateTimePicker dpBIEmissao;
        private MicroIO.Forms.Common.MioLabel mioLabel17;
        private MicroIO.Forms.Common.MioTextBox tbBIArquivo;
        private MicroIO.Forms.Common.MioTextBox tbBI;
        private MicroIO.Forms.Common.MioLabel mioLabel18;
        private MicroIO.Forms.Common.MioLabel mioLabel19;
        private MicroIO.Forms.Common.MioBotao btImprimir;
        private MicroIO.Forms.Common.MioTextBox tbRequerenteCodigo;
        private MicroIO.Forms.Common.MioLabel mioLabel4;
    }
}
