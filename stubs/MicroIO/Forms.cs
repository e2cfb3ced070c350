// Stand-in for the maker's framework MicroIO (MicroIO.Forms), which can't be had:
// only the members that IxleLor calls, written from those calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms
{
    public class FormBase : Form
    {
    }

    /// <summary>
    /// Controlo de edição de um registo: liga os campos (DefineDataBind) quando é carregado.
    /// </summary>
    public class RecordBase : UserControl
    {
        public enum UpdateTypes { Insert }

        public UpdateTypes UpdateType { get; set; }

        protected virtual void DefineDataBind()
        {
        }

        protected virtual void CleanRecord()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!MioEnv.InDesignMode) DefineDataBind();
        }
    }

    public static class MioEnv
    {
        public static bool InDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }

    public enum MsgTipo { Alerta, Critico }

    public enum MsgBots { Ok }

    public static class MsgBox
    {
        public static DialogResult Go(MsgTipo tipo, string texto, MsgBots botoes)
        {
            using (Form form = new Form())
            {
                Label label = new Label();
                label.Name = "lbTexto";
                label.Text = texto;
                label.Dock = DockStyle.Fill;
                label.Padding = new Padding(12);

                Button ok = new Button();
                ok.Text = "Ok";
                ok.DialogResult = DialogResult.OK;
                ok.Dock = DockStyle.Bottom;

                form.Text = tipo.ToString();
                form.Icon = tipo == MsgTipo.Critico ? SystemIcons.Error : SystemIcons.Warning;
                form.ClientSize = new Size(360, 120);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.AcceptButton = ok;
                form.Controls.Add(label);
                form.Controls.Add(ok);
                return form.ShowDialog();
            }
        }
    }
}
