namespace IxleLor.GestaoClientes {
    public partial class frmUtilizadorWizard {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Microsoft-Visual-Studio

        /// <summary> 
        /// Método necessário para o suporte do Designer - não modificar 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.mioGroupBox2 = new MicroIO.Forms.Containers.MioGroupBox();
            this.botOK = new MicroIO.Forms.Common.MioBotao();
            this.mioBotao2 = new MicroIO.Forms.Common.MioBotao();
            this.ucMioTerceiro1 = new IxleLor.GestaoClientes.ucMioTerceiro();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.mioGroupBox2.Controls.Add(this.botOK);
            this.mioGroupBox2.Controls.Add(this.mioBotao2);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(2, 214);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(437, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled = false;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = MicroIO.Forms.Common.MioBotao.Formatos.Normal;
            this.botOK.Icone = null;
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(275, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Concluir";
            this.botOK.Tipo = MicroIO.Forms.Common.MioBotao.Tipos.Normal;
            this.botOK.UseVisualStyleBackColor = true;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MicroIO.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(356, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.Tipo = MicroIO.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // ucMioTerceiro1
            // 
            this.ucMioTerceiro1.Location = new System.Drawing.Point(0, 0);
            this.ucMioTerceiro1.Name = "ucMioTerceiro1";
            this.ucMioTerceiro1.Size = new System.Drawing.Size(443, 214);
            this.ucMioTerceiro1.TabIndex = 0;
            this.ucMioTerceiro1.Terceiro = null;
            this.ucMioTerceiro1.UpdateType = MicroIO.Forms.RecordBase.UpdateTypes.Insert;
            this.ucMioTerceiro1.User = null;
            this.ucMioTerceiro1.OnNextEnabled += new IxleLor.GestaoClientes.ucMioTerceiro.EventNextEnabled(this.ucMioTerceiro1_OnNextEnabled);
            // 
            // frmUtilizadorWizard
            // 
            this.AcceptButton = this.botOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mioBotao2;
            this.ClientSize = new System.Drawing.Size(443, 264);
            this.Controls.Add(this.ucMioTerceiro1);
            this.Controls.Add(this.mioGroupBox2);
            this.Name = "frmUtilizadorWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registo de Referência MB";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private MicroIO.Forms.Containers.MioGroupBox mioGroupBox2;
        private MicroIO.Forms.Common.MioBotao botOK;
        private MicroIO.Forms.Common.MioBotao mioBotao2;
        private ucMioTerceiro ucMioTerceiro1;
    }
}
